/*
 * One constant naming IMailConflictHandlerServices' ReturnDefaultView method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Services.Metadata
{
    public static class IMailConflictHandlerServicesMetadata
    {
        public const string ReturnDefaultView = "ReturnDefaultView";
    }
}
