/*
 * Holds two name pairs that differ only in case, folderPath/FolderPath and
 * documentNodeObj/DocumentNodeObj, and PropertyPaths for the capitalised names, rebuilt on each
 * read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.TreeView.Model.Metadata
{
    using System.Windows;

    public static class TreeViewIsSelectedEventArgMetadata
    {
        public const string folderPath = "folderPath";
        public const string documentNodeObj = "documentNodeObj";
        public const string DocumentNodeObj = "DocumentNodeObj";
        public const string FolderPath = "FolderPath";

        public static PropertyPath DocumentNodeObjPath { get { return new PropertyPath(DocumentNodeObj); } }
        /// <summary>
        /// The doubled Path in FolderPathPath comes from adding the Path suffix to the FolderPath
        /// name.
        /// </summary>
        public static PropertyPath FolderPathPath { get { return new PropertyPath(FolderPath); } }
    }
}
#pragma warning restore 1591
