/*
 * Holds one folder of a FolderTemplate, plus IsYearFolder. It uses the same Path, NodeName and
 * ParentNodeFk fields that DocumentNode uses for a client's folders. The setters store then
 * notify, and the class has no constructor or child collection.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A folder of a folder template.
    /// </summary>
    public class FolderTemplateNode : BusinessObjectBase
    {
        private int _id;
        /// <summary>
        /// This is kept beside NodeName as its own string, so renaming or moving a node has to
        /// update Path too.
        /// </summary>
        private string _path;
        private string _nodeName;
        /// <summary>
        /// This is non-nullable: every node belongs to one template, and an unsaved node with none
        /// assigned holds 0.
        /// </summary>
        private int _folderTemplateFk;
        /// <summary>
        /// This is null for a top-level folder of the template; otherwise it is the Id of the
        /// parent node, with no navigation property for it.
        /// </summary>
        private int? _parentNodeFk;
        private bool _isYearFolder;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Path
        {
            get { return _path; }
            set
            {
                _path = value;
                RaisePropertyChanged(() => Path);
            }
        }

        public string NodeName
        {
            get { return _nodeName; }
            set
            {
                _nodeName = value;
                RaisePropertyChanged(() => NodeName);
            }
        }

        public int FolderTemplateFk
        {
            get { return _folderTemplateFk; }
            set
            {
                _folderTemplateFk = value;
                RaisePropertyChanged(() => FolderTemplateFk);
            }
        }

        public int? ParentNodeFk
        {
            get { return _parentNodeFk; }
            set
            {
                _parentNodeFk = value;
                RaisePropertyChanged(() => ParentNodeFk);
            }
        }

        public bool IsYearFolder
        {
            get { return _isYearFolder; }
            set
            {
                _isYearFolder = value;
                RaisePropertyChanged(() => IsYearFolder);
            }
        }

        public virtual FolderTemplate FolderTemplate { get; set; }
    }
}
