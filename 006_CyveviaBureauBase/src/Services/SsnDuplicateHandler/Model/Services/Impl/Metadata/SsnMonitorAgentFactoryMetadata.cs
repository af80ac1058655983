/*
 * Two name constants: configurator, and Create, the factory interface's only method name.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Impl.Metadata
{
    public static class SsnMonitorAgentFactoryMetadata
    {
        public const string configurator = "configurator";
        public const string Create = "Create";
    }
}
