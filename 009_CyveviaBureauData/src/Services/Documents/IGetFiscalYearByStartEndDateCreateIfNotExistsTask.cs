/*
 * Declares a single-method task that returns a FiscalYear for nullable start and end dates. It
 * also passes out a list of IntegrationCheckingResultEntity.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Documents
{
    public interface IGetFiscalYearByStartEndDateCreateIfNotExistsTask
    {
        FiscalYear Do(IBureauDbContext dbContext, Person client, DateTime? startDate, DateTime? endDate, bool isFileImport, IEnumerable<FiscalYearType> fiscalYearTypes, out List<IntegrationCheckingResultEntity> guids);
    }
}
