/*
 * Tax periods P1 1 through P4 4, with P4Ink1 following as 5.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum TaxPeriodTypeEnum : int
    {
        P1 = 1,
        P2,
        P3,
        P4,
        P4Ink1
    }
}
