/*
 * Holds Do, the name of the task's only method, as text.
 */
namespace Cyvevia.Bureau.Base.Modules.VersionManagerModule.Tasks.Metadata
{
    public static class IShowMaxClientsExceededDialogTaskMetadata
    {
        public const string Do = "Do";
    }
}
