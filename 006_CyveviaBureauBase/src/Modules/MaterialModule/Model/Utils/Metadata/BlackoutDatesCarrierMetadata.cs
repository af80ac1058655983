/*
 * Holds the member names as string constants equal to their identifiers and builds a new
 * PropertyPath on each read for StartDate, EndDate and BlackoutDates.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Utils;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Utils.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Utils.BlackoutDatesCarrier
    /// </summary>
    public static class BlackoutDatesCarrierMetadata
    {
                /// <summary>
                /// The lowercase endDate, startDate and blackoutDates differ from the capitalised
                /// names below only in case; they and CreateBlackoutDates have no Path property.
                /// </summary>
                public const string endDate = "endDate";
        public const string startDate = "startDate";
        public const string blackoutDates = "blackoutDates";
        public const string StartDate = "StartDate";
        public const string EndDate = "EndDate";
        public const string BlackoutDates = "BlackoutDates";
        public const string CreateBlackoutDates = "CreateBlackoutDates";

        /// <summary>
        /// Uses StartDate, not the lowercase startDate.
        /// </summary>
        public static System.Windows.PropertyPath StartDatePath
        {
            get { return new System.Windows.PropertyPath(StartDate); }
        }

        public static System.Windows.PropertyPath EndDatePath
        {
            get { return new System.Windows.PropertyPath(EndDate); }
        }

        public static System.Windows.PropertyPath BlackoutDatesPath
        {
            get { return new System.Windows.PropertyPath(BlackoutDates); }
        }
    }
}
