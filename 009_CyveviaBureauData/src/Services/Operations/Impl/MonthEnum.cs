/*
 * Values 1 to 12 equal DateTime.Month, so (MonthEnum)date.Month gives the month; All is 0, which
 * is also default(MonthEnum).
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
	/// <summary>
	/// MonthEnum
	/// </summary>
	public enum MonthEnum
	{
		All = 0,
		January = 1,
		February = 2,
		March = 3,
		April = 4,
		May = 5,
		June = 6,
		July = 7,
		August = 8,
		September = 9,
		October = 10,
		November = 11,
		December = 12
	}
}
