/*
 * Respite request states: Sent 1, Approved 2, Rejected 3.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum RespiteStatusTypeEnum : int
    {
        Sent = 1,
        Approved,
        Rejected
    }
}
