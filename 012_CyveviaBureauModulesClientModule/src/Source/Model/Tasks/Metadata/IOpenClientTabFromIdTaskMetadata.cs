/*
 * Holds the names of the open-client-tab task interface's three synchronous Show methods as
 * constants.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Metadata
{
    public static class IOpenClientTabFromIdTaskMetadata
    {
        public const string Show         = nameof(Show);
        public const string ShowNew      = nameof(ShowNew);
        public const string ShowNewClient      = nameof(ShowNewClient);
    }
}
