/*
 * Week positions in a month, with First to Fourth as 0 to 3 and Last as 4.
 */
namespace Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Enums
{
    public enum WeekOfMonthOption
    {
        First,
        Second,
        Third,
        Fourth,
        Last,
    }
}
