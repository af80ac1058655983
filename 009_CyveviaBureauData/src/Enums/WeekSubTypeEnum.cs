/*
 * Week filters None 0, All 1, Even 2, Odd 3; None is the default.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum WeekSubTypeEnum : int
    {
        None,
        All,
        Even,
        Odd
    }
}
