namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums
{
    /// <summary>
    /// Result of an operation step: go on or stop.
    /// </summary>
    public enum OperationResult
    {
        Continue,
        Abort
    }
}
