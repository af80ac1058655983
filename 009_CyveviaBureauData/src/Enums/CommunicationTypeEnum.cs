/*
 * Communication kinds numbered from 1: Telephone 1 through Note 5.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum CommunicationTypeEnum : int
    {
        Telephone = 1,
        EMail,
        SMS,
        Visit,
        Note
    }
}
