/*
 * Names canSaveSsnAsNewClientTask and Do; the first matches ICanSaveSsnAsNewClientTask in camel
 * case.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl.Metadata
{
    public static class CanChangeIsLiquidatedTaskMetadata
    {
        public const string canSaveSsnAsNewClientTask = "canSaveSsnAsNewClientTask";

        public const string Do = "Do";
    }
}
