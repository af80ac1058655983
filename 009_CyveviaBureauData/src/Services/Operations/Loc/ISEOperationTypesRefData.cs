namespace Cyvevia.Bureau.Data.Services.Operations.Loc
{
    /// <summary>
    /// The Swedish operation type reference data; UnityForData maps it to SE_OperationTypesRefData,
    /// and DocumentFolderFacade asks for it by culture.
    /// </summary>
    public interface ISEOperationTypesRefData : IOperationTypesRefDataBase
    {
    }
}
