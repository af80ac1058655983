/*
 * One constant whose value equals its identifier, view_Loaded.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Views.Metadata
{
    public static class MailConflictViewMetadata
    {
        public const string view_Loaded = "view_Loaded";
    }
}
