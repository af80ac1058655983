/*
 * Two constants equal to their identifiers; Get names both ITypeIsPeriodBoundTask overloads at
 * once.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl.Metadata
{
    public static class TypeIsPeriodBoundTaskMetadata
    {
        public const string configurator = "configurator";
        public const string Get = "Get";
    }
}
