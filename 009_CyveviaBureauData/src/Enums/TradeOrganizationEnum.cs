/*
 * Two trade organizations with the values 1 and 2.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum TradeOrganizationEnum : int
    {
        FAR = 1,
        SRF
    }
}
