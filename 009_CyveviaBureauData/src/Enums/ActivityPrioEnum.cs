/*
 * Priorities in country blocks of High, Normal and Low: SE 1 to 3, NO 4 to 6, DK 7 to 9.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ActivityPrioEnum : int
    {
        SE_High = 1,
        SE_Normal,
        SE_Low,

        NO_High,
        NO_Normal,
        NO_Low,

        DK_High,
        DK_Normal,
        DK_Low,
    }
}
