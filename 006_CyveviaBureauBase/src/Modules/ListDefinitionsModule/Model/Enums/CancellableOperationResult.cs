/*
 * Three outcomes; Continue is 0, so default(CancellableOperationResult) is Continue.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums
{
    public enum CancellableOperationResult
    {
        Continue,
        Abort,
        Cancel
    }
}
