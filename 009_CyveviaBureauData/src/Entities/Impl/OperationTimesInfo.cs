using System;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Planned against done hours of one operation as the time reporting system reports them.
    /// </summary>
    public class OperationTimesInfo
    {
        public int FiscalYear { get; set; }

        public string GuidIdentifier { get; set; }

        public string OperationTypeGuid { get; set; }

        public double EstimatedHours { get; set; }

        public double CompletedHours { get; set; }

        public string OperationName { get; set; }

        public DateTime? FiscalYearStartDate { get; set; }

        public DateTime? FiscalYearEndDate { get; set; }
    }
}
