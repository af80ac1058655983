/*
 * Transfer modes for start and end dates: None is 0 and the default, FromPreviousYear 1,
 * FromTemplate 2.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum StartAndEndDateTransferModeEnum : int
    {
        None,
        FromPreviousYear,
        FromTemplate
    }
}
