/*
 * E-mail address roles numbered from 1: From 1 through OtherPerson 6.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum EmailAddressTypeEnum : int
    {
        From = 1,
        To,
        CC,
        BCC,
        ContactPerson,
        OtherPerson
    }
}
