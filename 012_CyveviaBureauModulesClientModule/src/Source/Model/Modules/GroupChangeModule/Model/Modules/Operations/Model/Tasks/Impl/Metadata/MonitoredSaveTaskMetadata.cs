/*
 * One constant whose value matches IMonitoredSaveTask's only method, Do.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl.Metadata
{
    public static class MonitoredSaveTaskMetadata
    {
        public const string Do = "Do";
    }
}
