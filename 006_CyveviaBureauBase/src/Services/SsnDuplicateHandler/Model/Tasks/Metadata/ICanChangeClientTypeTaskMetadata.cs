/*
 * Holds Do, the single method name of ICanChangeClientTypeTask.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Metadata
{
    public static class ICanChangeClientTypeTaskMetadata
    {
        public const string Do = "Do";
    }
}
