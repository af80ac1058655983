/*
 * Tracking states of a business object: NotTracked is 0 and the default, then PendingAdd 1 up to
 * Tracked 4.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum BusinessObjectState:int
    {
        NotTracked=0,
        PendingAdd = 1,
        PendingDelete = 2,
        Deleted = 3,
        Tracked = 4
    }
}
