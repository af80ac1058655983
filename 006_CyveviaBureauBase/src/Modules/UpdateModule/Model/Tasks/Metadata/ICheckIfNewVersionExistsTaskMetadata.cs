/*
 * Holds Do, the name of ICheckIfNewVersionExistsTask's only method.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Metadata
{
    public static class ICheckIfNewVersionExistsTaskMetadata
    {
        public const string Do = "Do";
    }
}
