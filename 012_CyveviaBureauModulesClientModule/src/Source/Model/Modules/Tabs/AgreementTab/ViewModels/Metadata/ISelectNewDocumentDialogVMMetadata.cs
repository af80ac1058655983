/*
 * Keeps EditedFileName and FileExtension as string constants and returns a newly built
 * PropertyPath for each on every read. SelectNewDocumentDialogVmMetadata declares the same two
 * values alongside four more.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Metadata {
    public static class ISelectNewDocumentDialogVMMetadata {

        public const string EditedFileName = @"EditedFileName";

        public const string FileExtension = @"FileExtension";

        public static System.Windows.PropertyPath EditedFileNamePath {
            get {
                return new System.Windows.PropertyPath(ISelectNewDocumentDialogVMMetadata.EditedFileName);
            }
        }

        public static System.Windows.PropertyPath FileExtensionPath {
            get {
                return new System.Windows.PropertyPath(ISelectNewDocumentDialogVMMetadata.FileExtension);
            }
        }
    }
}
