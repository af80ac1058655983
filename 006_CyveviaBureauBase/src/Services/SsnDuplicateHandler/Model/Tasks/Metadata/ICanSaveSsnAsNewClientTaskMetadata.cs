/*
 * Holds Do, the single method name of ICanSaveSsnAsNewClientTask.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Metadata
{
    public static class ICanSaveSsnAsNewClientTaskMetadata
    {
        public const string Do = "Do";
    }
}
