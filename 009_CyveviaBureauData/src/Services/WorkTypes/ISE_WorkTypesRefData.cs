namespace Cyvevia.Bureau.Data.Services.WorkTypes
{
    /// <summary>
    /// The Swedish built-in work types (SE_WorkTypesRefData).
    /// </summary>
    public interface ISE_WorkTypesRefData : IWorkTypesRefDataBase
    {
    }
}
