/*
 * Five string constants equal to their identifiers; ReturnDefaultView repeats the
 * IMailConflictHandlerServices method name, and three are lower camelCase.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Services.Metadata
{
    public static class MailConflictHandlerServicesMetadata
    {
        public const string container = "container";
        public const string mailConflictView = "mailConflictView";
        public const string mailConflictHandlerVM = "mailConflictHandlerVM";
        public const string ReturnDefaultView = "ReturnDefaultView";
        public const string EnsureDefaultIsInitiated = "EnsureDefaultIsInitiated";
    }
}
