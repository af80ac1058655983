/*
 * One constant holding the name of IGetYearIfExistsTask's Do method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Metadata
{
    public static class IGetYearIfExistsTaskMetadata
    {
        public const string Do = "Do";
    }
}
