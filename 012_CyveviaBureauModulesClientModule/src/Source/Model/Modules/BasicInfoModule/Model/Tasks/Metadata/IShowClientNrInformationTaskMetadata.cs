/*
 * Holds the IShowClientNrInformationTask method name as a string constant equal to its identifier.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks.Metadata
{
    public static class IShowClientNrInformationTaskMetadata
    {
        public const string ShowClientNrInformationDialog = "ShowClientNrInformationDialog";
    }
}
