/*
 * Defines the same eight names and eight path getters as ActivityDialogRecurrenceVMMetadata, value
 * for value, so editing one class without the other makes the two disagree. Each constant is
 * substituted into callers at build time, and each path is allocated on every read.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels.Metadata {
    public static class IActivityDialogRecurrenceVMMetadata {
        public const string IsDailyCheckedB = "IsDailyCheckedB";
        public const string IsWeeklyCheckedB = "IsWeeklyCheckedB";
        public const string IsMonthlyCheckedB = "IsMonthlyCheckedB";
        public const string IsYearlyCheckedB = "IsYearlyCheckedB";
        public const string YearlyRecurrenceVM = "YearlyRecurrenceVM";
        /// <summary>
        /// The lower-case "r" is retained here, as in DailyrecurrenceVM below and in the matching
        /// implementation metadata.
        /// </summary>
        public const string MonthlyrecurrenceVM = "MonthlyrecurrenceVM";
        public const string WeeklyRecurrenceVM = "WeeklyRecurrenceVM";
        public const string DailyrecurrenceVM = "DailyrecurrenceVM";

        public static PropertyPath IsDailyCheckedBPath {
            // This returns a new PropertyPath per call; two reads have equal text but are never
            // the same instance.
            get { return new PropertyPath(IsDailyCheckedB); }
        }

        public static PropertyPath IsWeeklyCheckedBPath {
            get { return new PropertyPath(IsWeeklyCheckedB); }
        }

        public static PropertyPath IsMonthlyCheckedBPath {
            get { return new PropertyPath(IsMonthlyCheckedB); }
        }

        public static PropertyPath IsYearlyCheckedBPath {
            get { return new PropertyPath(IsYearlyCheckedB); }
        }

        public static PropertyPath YearlyRecurrenceVMPath {
            get { return new PropertyPath(YearlyRecurrenceVM); }
        }

        public static PropertyPath MonthlyrecurrenceVMPath {
            get { return new PropertyPath(MonthlyrecurrenceVM); }
        }

        public static PropertyPath WeeklyRecurrenceVMPath {
            get { return new PropertyPath(WeeklyRecurrenceVM); }
        }

        public static PropertyPath DailyrecurrenceVMPath {
            get { return new PropertyPath(DailyrecurrenceVM); }
        }
    }
}
