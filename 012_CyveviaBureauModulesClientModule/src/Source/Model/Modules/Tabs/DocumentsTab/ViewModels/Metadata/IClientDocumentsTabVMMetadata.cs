/*
 * Declares the two documents tab view model names as string constants, plus a PropertyPath for
 * each, created anew on every read. The values match those in ClientDocumentsTabVMMetadata but are
 * separate constants that must be kept in step by hand.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Metadata
{
    public static class IClientDocumentsTabVMMetadata
    {
        public const string DocumentFolderTreeViewVMB = "DocumentFolderTreeViewVMB";
        public const string DocumentManagerVMB = "DocumentManagerVMB";

        public static PropertyPath DocumentFolderTreeViewVMBPath => new PropertyPath(DocumentFolderTreeViewVMB);
        public static PropertyPath DocumentManagerVMBPath => new PropertyPath(DocumentManagerVMB);
    }
}
