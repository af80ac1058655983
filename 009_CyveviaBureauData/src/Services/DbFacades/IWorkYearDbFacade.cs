/*
 * Declares choosing a FiscalYear from a caller-supplied sequence by a nullable work year, and
 * reading an administrator's work year setting, which may be null.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IWorkYearDbFacade
    {
        FiscalYear GetFiscalYearForWorkYear(IEnumerable<FiscalYear> fiscalYears, int? workYear);

        int? GetWorkYearSetting(int adminId);
    }
}
