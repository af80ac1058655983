/*
 * String constants equal to their identifiers. Do matches ISelectParentClientTask, while the
 * others, such as oldParentClientFk and DisplaySelectionDialog, are not declared there.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks.Impl.Metadata
{
    public static class SelectParentClientTaskMetadata
    {
        public const string unityContainer = "unityContainer";
        public const string dataFacade = "dataFacade";
        public const string oldParentClientFk = "oldParentClientFk";
        public const string Do = "Do";
        public const string DisplaySelectionDialog = "DisplaySelectionDialog";
    }
}
