namespace Cyvevia.Bureau.Data.Services.WorkTypes
{
    /// <summary>
    /// The Danish built-in work types (DK_WorkTypesRefData).
    /// </summary>
    public interface IDK_WorkTypesRefData : IWorkTypesRefDataBase
    {
    }
}
