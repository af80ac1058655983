namespace Cyvevia.Bureau.Data.ViewsAndEnums.Impl
{
    /// <summary>
    /// The kind of a respite request, stored in RespiteRequest.RespiteTypeFk and so matching the
    /// RespiteTypes rows: Client is the per-client (individual) respite row (2).
    /// </summary>
    public enum RespiteTypeEnum : int
    {
        Client = 2
    }
}
