/*
 * Accounting classes numbered 1 to 5, with DK_A as 1 and DK_B_mikrovirksomhed as 5.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum AccountingClassEnum : int
    {
        DK_A = 1,
        DK_B,
        DK_C,
        DK_D,
        DK_B_mikrovirksomhed,
    }
}
