/*
 * Official groups numbered from 1 in declared order: SE 1 to 7, NO 8 to 11, DK 12 to 15. Then come
 * the Ownership and Family pairs: SE 16 and 17, NO 18 and 19, DK 20 and 21.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum OfficialGroupEnum : int
    {
        SE_Styrelseuppdrag = 1,
        SE_Ledning,

        SE_Revisorsuppdrag,
        SE_Övrigt,
        SE_AB,
        SE_HB,
        SE_KB,

        NO_Styre,
        NO_LedelseOgEiere,
        NO_Revisor,
        NO_Ovrige,

        DK_Bestyrelse,
        DK_Ledelse,
        DK_Revisor,
        DK_Øvrige,

        SE_Ownership,
        SE_Family,

        NO_Ownership,
        NO_Family,

        DK_Ownership,
        DK_Family
    }
}
