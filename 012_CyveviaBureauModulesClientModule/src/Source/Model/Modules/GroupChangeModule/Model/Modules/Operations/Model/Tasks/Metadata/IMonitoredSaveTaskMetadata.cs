/*
 * One constant holding the name of IMonitoredSaveTask's Do method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Metadata
{
    public static class IMonitoredSaveTaskMetadata
    {
        public const string Do = "Do";
    }
}
