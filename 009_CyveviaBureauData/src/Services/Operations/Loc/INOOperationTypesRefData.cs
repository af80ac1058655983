namespace Cyvevia.Bureau.Data.Services.Operations.Loc
{
    /// <summary>
    /// The Norwegian operation type reference data; UnityForData maps it to NO_OperationTypesRefData,
    /// and DocumentFolderFacade asks for it by culture.
    /// </summary>
    public interface INOOperationTypesRefData : IOperationTypesRefDataBase
    {
    }
}
