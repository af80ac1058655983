/*
 * One constant naming Get, which both ITypeIsPeriodBoundTask overloads share.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Metadata
{
    public static class ITypeIsPeriodBoundTaskMetadata
    {
        public const string Get = "Get";
    }
}
