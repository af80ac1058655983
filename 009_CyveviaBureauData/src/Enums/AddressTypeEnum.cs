/*
 * Address kinds with explicit values: mailing 1, visiting 2, invoice 3.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum AddressTypeEnum : int
    {
        MailingAddress = 1,
        VisitingAdress = 2,
        InvoiceAddress = 3,
    }
}
