/*
 * Holds Do, the single method name of ICanChangeIsLiquidatedTask.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Metadata
{
    public static class ICanChangeIsLiquidatedTaskMetadata
    {
        public const string Do = "Do";
    }
}
