namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Enums
{
    /// <summary>
    /// A client's state in a group change run.
    /// </summary>
    public enum ClientMultiChangeStatusEnum
    {
        Succeeded,
        Failed,
        Pending,
        Ignored
    }
}
