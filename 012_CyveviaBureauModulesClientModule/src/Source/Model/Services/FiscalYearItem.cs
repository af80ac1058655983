/*
 * Pairs an existing fiscal year with new start and end dates for it, and has no logic of its own.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services
{
    public class FiscalYearItem
    {
        #region Properties

        public FiscalYear OriginalFiscalYear { get; set; }
        public DateTime NewStartDate { get; set; }
        public DateTime NewEndDate { get; set; }

        #endregion
    }
}
