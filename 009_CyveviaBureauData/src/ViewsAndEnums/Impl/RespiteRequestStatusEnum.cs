namespace Cyvevia.Bureau.Data.ViewsAndEnums.Impl
{
    /// <summary>
    /// The status of a bureau's respite request, stored in RespiteRequest.RespiteRequestStatusFk
    /// and so matching the RespiteStatusType rows: a request with no answer yet is the sent row (1),
    /// Accepted is the approved row (2) and Rejected the rejected row (3).
    /// </summary>
    public enum RespiteRequestStatusEnum : int
    {
        NoStatus = 1,
        Accepted = 2,
        Rejected = 3
    }
}
