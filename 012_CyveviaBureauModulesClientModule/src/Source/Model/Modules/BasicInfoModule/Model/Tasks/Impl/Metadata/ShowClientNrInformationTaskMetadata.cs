/*
 * Holds ShowClientNrInformationDialog as a string constant equal to its name, matching
 * IShowClientNrInformationTask's method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks.Impl.Metadata
{
    public static class ShowClientNrInformationTaskMetadata
    {
        public const string ShowClientNrInformationDialog = "ShowClientNrInformationDialog";
    }
}
