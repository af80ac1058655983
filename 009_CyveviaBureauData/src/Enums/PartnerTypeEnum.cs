/*
 * Partner types numbered from 1 in declared order: DK 1 to 10, SE 11 to 20, NO 21 to 29.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum PartnerTypeEnum
    {
        DK_AuditCompany = 1,
        DK_LawFirm,
        DK_FinancialInstitutions,
        DK_Administration,
        DK_ProductSupplier,
        DK_PublicAuthority,
        DK_ITsupplier,
        DK_Association,
        DK_ExperiencedGroup,
        DK_OtherPartner,
        /// <summary>
        /// SE_AuditCompany is 11; SE_LawFirm is 13, since SE_Accounting_Office takes 12.
        /// </summary>
        SE_AuditCompany,
        SE_Accounting_Office,
        SE_LawFirm,
        SE_FinancialInstitutions,
        SE_Administration,
        SE_ProductSupplier,
        SE_PublicAuthority,
        SE_ITsupplier,
        SE_Association,
        SE_OtherOrganization,
        /// <summary>
        /// NO_AuditCompany is 21.
        /// </summary>
        NO_AuditCompany,
        NO_LawFirm,
        NO_FinancialInstitutions,
        NO_Administration,
        NO_ProductSupplier,
        NO_PublicAuthority,
        NO_ITsupplier,
        NO_Association,
        NO_OtherOrganization
    }
}
