namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums
{
    /// <summary>
    /// Result of an operation step: go on or stop; opening a list item tells whether it was done
    /// or the item was not found.
    /// </summary>
    public enum OperationResult
    {
        Continue,
        Abort,
        Success,
        NoDataFound,
        ItemNotFoundInListOfLoadedItems
    }
}
