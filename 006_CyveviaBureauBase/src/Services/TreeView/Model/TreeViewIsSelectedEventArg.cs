/*
 * Carries a folder path and a DocumentNode as event data. The constructor stores both without
 * checks, so either may be null, and both can be reassigned afterwards.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Base.Services.TreeView.Model
{
    public class TreeViewIsSelectedEventArg : EventArgs
    {
        private string folderPath;
        private DocumentNode documentNodeObj;

        public TreeViewIsSelectedEventArg(string folderPath, DocumentNode documentNode)
        {
            this.folderPath = folderPath;
            this.DocumentNodeObj = documentNode;
        }

        public DocumentNode DocumentNodeObj
        {
            get
            {
                return documentNodeObj;
            }
            set
            {
                documentNodeObj = value;
            }
        }

        public string FolderPath
        {
            get
            {
                return folderPath;
            }
            set
            {
                folderPath = value;
            }
        }
    }
}
