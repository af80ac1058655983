/*
 * Holds six member names of the select-new-document dialog view model as string constants and
 * builds PropertyPath objects for EditedFileName and FileExtension, the only two with getters.
 * Each getter returns a new PropertyPath on every read.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl.Metadata {
    public static class SelectNewDocumentDialogVmMetadata {

        /// <summary>
        /// Same values as in ISelectNewDocumentDialogVMMetadata, so either class yields equal path
        /// strings.
        /// </summary>
        public const string EditedFileName = @"EditedFileName";

        public const string FileExtension = @"FileExtension";

        public const string OKCommandExecute = @"OKCommandExecute";

        public const string OKCommandCanExecute = @"OKCommandCanExecute";

        public const string GenerateUniqueFileName = @"GenerateUniqueFileName";

        public const string IsFileNameUnique = @"IsFileNameUnique";

        public static System.Windows.PropertyPath EditedFileNamePath {
            get {
                return new System.Windows.PropertyPath(SelectNewDocumentDialogVmMetadata.EditedFileName);
            }
        }

        public static System.Windows.PropertyPath FileExtensionPath {
            get {
                return new System.Windows.PropertyPath(SelectNewDocumentDialogVmMetadata.FileExtension);
            }
        }
    }
}
