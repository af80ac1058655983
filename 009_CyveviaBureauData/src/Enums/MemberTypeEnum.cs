/*
 * Member types numbered from 1, DK_Accountant 1 through DK_Other 5. No underlying type is given,
 * so it is int.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum MemberTypeEnum
    {
        DK_Accountant = 1,
        DK_Lawyer,
        DK_BankAdvisor,
        DK_BoardMember,
        DK_Other
    }
}
