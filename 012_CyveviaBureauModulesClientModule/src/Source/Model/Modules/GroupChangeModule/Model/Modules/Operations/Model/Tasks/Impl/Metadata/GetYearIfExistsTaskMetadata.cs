/*
 * One constant whose value matches IGetYearIfExistsTask's only method, Do.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl.Metadata
{
    public static class GetYearIfExistsTaskMetadata
    {
        public const string Do = "Do";
    }
}
