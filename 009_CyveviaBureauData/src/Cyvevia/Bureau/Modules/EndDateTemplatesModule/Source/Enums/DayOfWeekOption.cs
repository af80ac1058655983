/*
 * Days run from Monday as 0 to Sunday as 6, unlike System.DayOfWeek, which starts at Sunday.
 */
namespace Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Enums
{
    public enum DayOfWeekOption
    {
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday
    }
}
