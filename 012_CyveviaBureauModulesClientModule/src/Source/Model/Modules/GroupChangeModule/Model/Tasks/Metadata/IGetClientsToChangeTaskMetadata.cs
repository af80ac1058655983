/*
 * One constant naming IGetClientsToChangeTask's only method, Do.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Tasks.Metadata
{
    public static class IGetClientsToChangeTaskMetadata
    {
        public const string Do = "Do";
    }
}
