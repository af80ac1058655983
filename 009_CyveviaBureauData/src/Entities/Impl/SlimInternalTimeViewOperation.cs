/*
 * A plain data carrier for one operation from the time reporting system. It has only
 * auto-properties, with no logic or change notification, so filling it in raises nothing.
 */
using System;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// An operation as the time reporting system holds it, for comparison with the bureau's own.
    /// </summary>
    public class SlimInternalTimeViewOperation
    {
        public int FiscalYear { get; set; }

        /// <summary>
        /// The fiscal and earning year bounds are nullable, so a missing date reads as null rather
        /// than DateTime.MinValue.
        /// </summary>
        public DateTime? FiscalYearStartDate { get; set; }

        public DateTime? FiscalYearEndDate { get; set; }

        public DateTime? EarningYearStartDate { get; set; }

        public DateTime? EarningYearEndDate { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The identifiers are held as strings, not Guid, so no format is checked.
        /// </summary>
        public string OperationGuidIdentifier { get; set; }

        public string OperationTypeGuidIdentifier { get; set; }

        public int SpecialTypeDesignatorEnum { get; set; }

        public int TaskStatus { get; set; }

        public bool IsStatusLocked { get; set; }

        public bool IsClosed { get; set; }

        public bool IsDeleted { get; set; }
    }
}
