/*
 * Names eight members of the activity dialog recurrence view model as string constants equal to
 * their identifiers. Four of them end in CheckedB and four end in VM. Each has its own binding
 * path, newly built on every read. The values match IActivityDialogRecurrenceVMMetadata one for
 * one.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels.Impl.Metadata {
    public static class ActivityDialogRecurrenceVMMetadata {
        public const string IsDailyCheckedB = "IsDailyCheckedB";
        public const string IsWeeklyCheckedB = "IsWeeklyCheckedB";
        public const string IsMonthlyCheckedB = "IsMonthlyCheckedB";
        public const string IsYearlyCheckedB = "IsYearlyCheckedB";
        public const string YearlyRecurrenceVM = "YearlyRecurrenceVM";
        /// <summary>
        /// This keeps the lower-case "r" of its identifier, as DailyrecurrenceVM does, and the path
        /// getters carry that exact text.
        /// </summary>
        public const string MonthlyrecurrenceVM = "MonthlyrecurrenceVM";
        public const string WeeklyRecurrenceVM = "WeeklyRecurrenceVM";
        public const string DailyrecurrenceVM = "DailyrecurrenceVM";

        public static PropertyPath IsDailyCheckedBPath {
            // Every path getter here parses a name with no dots or brackets, so each result is a
            // single-step path.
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
