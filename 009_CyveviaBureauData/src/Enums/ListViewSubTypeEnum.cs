/*
 * Byte-backed active-state filter: InActive 0, Active 1, All 2.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ListViewSubTypeEnum : byte
    {
        InActive = 0,
        Active = 1,
        All = 2
    }
}
