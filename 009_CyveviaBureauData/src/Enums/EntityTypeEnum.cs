/*
 * Entity kinds numbered from 1 in declared order, from People 1 through ActionLog 10.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum EntityTypeEnum : int
    {
        People = 1,
        Addresses,
        CopyTimes,
        Activity,
        ClientAgreement,
        Communication,
        Document,
        Operation,
        CheckPoint,
        ActionLog
    }
}
