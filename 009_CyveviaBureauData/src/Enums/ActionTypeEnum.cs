/*
 * Action kinds Add 1, Update 2 and Delete 3; CopyTimesForPlanning follows implicitly as 4.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ActionTypeEnum : int
    {
        Add = 1,
        Update = 2,
        Delete = 3,
        CopyTimesForPlanning
    }
}
