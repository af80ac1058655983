namespace Cyvevia.Bureau.Data.Services.Operations.Loc
{
    /// <summary>
    /// The Danish operation type reference data; UnityForData maps it to DK_OperationTypesRefData,
    /// and DocumentFolderFacade asks for it by culture.
    /// </summary>
    public interface IDKOperationTypesRefData : IOperationTypesRefDataBase
    {
    }
}
