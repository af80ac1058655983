/*
 * Holds the names of the open-client-tab task implementation's members: its configurator field,
 * its Show methods and the helper that sets the subject and opens it as a tab.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
    public static class OpenClientTabFromIdTaskMetadata
    {
        public const string configurator                  = nameof(configurator);
        public const string Show                          = nameof(Show);
        public const string ShowNew                      = nameof(ShowNew);
        public const string ShowNewClient                      = nameof(ShowNewClient);
        public const string SetSubjectAndOpenAsTab        = nameof(SetSubjectAndOpenAsTab);
    }
}
