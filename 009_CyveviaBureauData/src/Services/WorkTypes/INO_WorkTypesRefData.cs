namespace Cyvevia.Bureau.Data.Services.WorkTypes
{
    /// <summary>
    /// The Norwegian built-in work types (NO_WorkTypesRefData).
    /// </summary>
    public interface INO_WorkTypesRefData : IWorkTypesRefDataBase
    {
    }
}
