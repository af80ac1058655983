/*
 * Holds the settings of one end-date rule as public fields. EndDateResolver reads AfterOrWithin
 * and DayOfWeek to choose its branch, and ChangeDateMode to move the result off weekends and
 * holidays.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Enums;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
    public class EndDateTemplate
     {
        public AfterOrWithinOption AfterOrWithin;
        public DayOfWeekOption? DayOfWeek;
        public WeekOfMonthOption? RelativeWeekNumber;
        public int? AbsoluteWeekNumber;
        public int? MonthNumber;
        public int? DayOfMonth;
        public ChangeDateModeEnum ChangeDateMode;

        public EndDateTemplate() { }
    }
}
