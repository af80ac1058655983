/*
 * Lists 27 named grid database objects, views and lookup lists among them; they are used as a
 * closed set of keys.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum BureauGridDbObjectEnum
    {
        /// <summary>
        /// Members have no explicit values, so they count up from 0 in declaration order:
        /// AccountingClass is 0 and TokenManagerView is 26; inserting or reordering a member shifts
        /// every later number.
        /// </summary>
        AccountingClass,
        AccountingType,
        AdminListView,
        AssignmentAgreement,
        BranchOfTrade,
        CategoryTypes,
        ClientListView,
        CopyTimesView,
        CustomFields,
        FiscalYearType,
        FolderTemplate,
        InvoiceAddressView,
        Lkfs,
        ManagerView,
        Office,
        ParentClientView,
        PersonType,
        PostalAddressView,
        RespiteTypes,
        TaxOffices,
        TaxPeriodType,
        VisitAddressView,
        CreatedManagerView,
        UpdatedManagerView,
        IsClientActiveChangedManagerView,
        ElectronicInkTypeManagerView,
        TokenManagerView,
    }
}
