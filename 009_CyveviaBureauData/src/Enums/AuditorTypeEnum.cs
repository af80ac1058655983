/*
 * Auditor types by country prefix, numbered implicitly from 1: SE 1 to 3, NO 4 and 5, DK 6 to 18.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum AuditorTypeEnum : int
    {
        SE_NotAuditor = 1,
        SE_ApprovedAuditor,
        SE_CertifiedAuditor,
        NO_NotAuditor,
        NO_ApprovedAuditor,
        DK_NotAuditor,
        DK_ApprovedAuditor,
        DK_CertifiedAuditor,
        DK_ApprovedAuditor_Actual,
        DK_AuditorTrainee,
        DK_Accountant,
        DK_AssistantAuditor,
        DK_Auditor,
        DK_BachelorOfCommerce,
        DK_AuditorHDR,
        DK_FinanceBachelor,
        DK_AuditorHA,
        DK_AuditorCMA
    }
}
