/*
 * Phone slots numbered from 1: Phone1 1, Phone2 2, CellPhone 3.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum PhoneTypeEnum : int
    {
        Phone1 = 1,
        Phone2,
        CellPhone
    }
}
