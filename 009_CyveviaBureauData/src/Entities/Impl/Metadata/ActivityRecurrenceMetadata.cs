/*
 * Lists the ActivityRecurrence member names: ten underscore and public pairs, then one name with
 * no underscore form. Every public name except OnInit has a PropertyPath, rebuilt from its
 * constant on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class ActivityRecurrenceMetadata
	{

		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		/// <summary>
		/// None of the Fk names here (RecurrenceTypeFk, WeekOfMonthFk, MonthOfYearFk and WeekDayFk)
		/// has a matching related-object name in this class; Activity is the only one given.
		/// </summary>
		public const string _recurrenceTypeFk = "_recurrenceTypeFk";
		public const string RecurrenceTypeFk = "RecurrenceTypeFk";
		public static PropertyPath RecurrenceTypeFkPath => new PropertyPath(RecurrenceTypeFk);

		public const string _interval = "_interval";
		public const string Interval = "Interval";
		public static PropertyPath IntervalPath => new PropertyPath(Interval);

		public const string _dayNo = "_dayNo";
		public const string DayNo = "DayNo";
		public static PropertyPath DayNoPath => new PropertyPath(DayNo);

		public const string _weekOfMonthFk = "_weekOfMonthFk";
		public const string WeekOfMonthFk = "WeekOfMonthFk";
		public static PropertyPath WeekOfMonthFkPath => new PropertyPath(WeekOfMonthFk);

		public const string _monthOfYearFk = "_monthOfYearFk";
		public const string MonthOfYearFk = "MonthOfYearFk";
		public static PropertyPath MonthOfYearFkPath => new PropertyPath(MonthOfYearFk);

		/// <summary>
		/// StartDate and EndDate also appear in ActivityMetadata with the same texts, but as
		/// separate constants, so changing one class does not change the other.
		/// </summary>
		public const string _startDate = "_startDate";
		public const string StartDate = "StartDate";
		public static PropertyPath StartDatePath => new PropertyPath(StartDate);

		public const string _endDate = "_endDate";
		public const string EndDate = "EndDate";
		public static PropertyPath EndDatePath => new PropertyPath(EndDate);

		public const string _weekDayFk = "_weekDayFk";
		public const string WeekDayFk = "WeekDayFk";
		public static PropertyPath WeekDayFkPath => new PropertyPath(WeekDayFk);

		public const string _numberOfOccurence = "_numberOfOccurence";
		public const string NumberOfOccurence = "NumberOfOccurence";
		public static PropertyPath NumberOfOccurencePath => new PropertyPath(NumberOfOccurence);

		/// <summary>
		/// Activity's path is class-qualified, which names the same constant as the bare Activity.
		/// </summary>
		public const string Activity = "Activity";
		public static PropertyPath ActivityPath => new PropertyPath(ActivityRecurrenceMetadata.Activity);

	}

}
