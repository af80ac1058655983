/*
 * Two accounting layout types: DK_Artsopdelt is 1 and DK_Funktionsupdelt follows as 2.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum AccountingTypeEnum : int
    {
        DK_Artsopdelt = 1,
        DK_Funktionsupdelt
    }
}
