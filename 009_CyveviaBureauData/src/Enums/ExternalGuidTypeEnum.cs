/*
 * Record kinds numbered from 1 in declared order: Office 1, Phone1 5, CellPhone 7, InvoiceAddress
 * 17, OfficeAccessGroup 18.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ExternalGuidTypeEnum : int
    {
        Office = 1,
        Person,
        MailingAddress,
        VisitingAdress,
        Phone1,
        Phone2,
        CellPhone,
        NoteCommunication,
        FiscalYear,
        Document,
        NjDocumentData,
        Journal,
        JournalLog,
        CustomFieldDefinition,
        Respite,
        BureauInformation,
        InvoiceAddress,
        OfficeAccessGroup
    }
}
