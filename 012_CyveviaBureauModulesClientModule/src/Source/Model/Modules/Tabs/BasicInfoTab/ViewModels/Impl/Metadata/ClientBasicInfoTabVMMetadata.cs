/*
 * Lists member names of the client basic-info tab view model as string constants. Only EditorVM is
 * also offered as a PropertyPath, built anew on each read. editorVM differs from EditorVM only in
 * letter case, and the remaining names, such as ChooseViewModel, have no path.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl.Metadata {

    public static class ClientBasicInfoTabVMMetadata {

        public const string container = @"container";

        public const string editorVM = @"editorVM";

        public const string EditorVM = @"EditorVM";

        public const string OnSubjectChanging = @"OnSubjectChanging";

        public const string OnClientPropertyChanged = @"OnClientPropertyChanged";

        public const string TriggerRepaintOfCurrentTab = @"TriggerRepaintOfCurrentTab";

        public const string OnSubjectChanged = @"OnSubjectChanged";

        public const string ChooseViewModel = @"ChooseViewModel";

        public static System.Windows.PropertyPath EditorVMPath {
            get {
                return new System.Windows.PropertyPath(ClientBasicInfoTabVMMetadata.EditorVM);
            }
        }
    }
}
