/*
 * Lists the member names of an operation period type as string constants and exposes PropertyPath
 * wrappers for its properties. Field and property names come in underscore and plain pairs,
 * followed by a few unpaired names. Every path getter builds a fresh PropertyPath from one
 * property-name constant, and the class holds no state.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class OperationPeriodTypeMetadata
    {
        /* Property Names */
        public const string _id = "_id";
        public const string Id = "Id";

        public const string _name = "_name";
        public const string Name = "Name";

        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";

        public const string _periodsPerYear = "_periodsPerYear";
        public const string PeriodsPerYear = "PeriodsPerYear";

        public const string _monthsPerPeriod = "_monthsPerPeriod";
        public const string MonthsPerPeriod = "MonthsPerPeriod";

        public const string _cultureName = "_cultureName";
        public const string CultureName = "CultureName";

        /// <summary>
        /// HasTemplate has no underscore partner, unlike the names above it, yet it still gets a
        /// path below.
        /// </summary>
        public const string HasTemplate = "HasTemplate";

        /* Function names */
        public const string GetNumberOfIterations = "GetNumberOfIterations";

        /// <summary>
        /// These names, together with GetNumberOfIterations just above, have no PropertyPath getter
        /// and are available only as plain strings.
        /// </summary>
        public const string GetMonthsSince1950 = "GetMonthsSince1950";

        public const string NumberOfMonths = "NumberOfMonths";

        /* Property Paths */
        public static PropertyPath IdPath
        {
            // Paths are built from the qualified constants, so a renamed property needs only its
            // constant changed for the path to follow.
            get { return new PropertyPath(OperationPeriodTypeMetadata.Id); }
        }

        public static PropertyPath NamePath
        {
            get { return new PropertyPath(OperationPeriodTypeMetadata.Name); }
        }

        public static PropertyPath ConcurrencyTrackingPath
        {
            get { return new PropertyPath(OperationPeriodTypeMetadata.ConcurrencyTracking); }
        }

        public static PropertyPath PeriodsPerYearPath
        {
            get { return new PropertyPath(OperationPeriodTypeMetadata.PeriodsPerYear); }
        }

        public static PropertyPath MonthsPerPeriodPath
        {
            get { return new PropertyPath(OperationPeriodTypeMetadata.MonthsPerPeriod); }
        }

        public static PropertyPath CultureNamePath
        {
            get { return new PropertyPath(OperationPeriodTypeMetadata.CultureName); }
        }

        public static PropertyPath HasTemplatePath
        {
            get { return new PropertyPath(OperationPeriodTypeMetadata.HasTemplate); }
        }
    }
}
