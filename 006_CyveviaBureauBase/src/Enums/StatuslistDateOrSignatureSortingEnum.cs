/*
 * Chooses whether a status list sorts by date or by signature.
 */
namespace Cyvevia.Bureau.Base.Enums
{
    public enum StatuslistDateOrSignatureSortingEnum
    {
        OnDate = 1,
        OnSignature = 2
    }
}
