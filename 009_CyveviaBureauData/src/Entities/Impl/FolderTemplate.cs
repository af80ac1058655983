/*
 * Names a reusable folder layout with a default flag and two collections, FolderTemplateNode and
 * PersonTemplate. The constructor starts both empty, and the setters store then notify.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A named folder structure that can be applied to clients.
    /// </summary>
    public class FolderTemplate : BusinessObjectBase
    {
        private int _id;
        private string _name;
        /// <summary>
        /// This is a plain flag; nothing in this class stops several templates from having it set
        /// at once.
        /// </summary>
        private bool _isDefault;

        public FolderTemplate()
        {
            // Both collections start empty so a new template can take folders before it is saved.
            FolderTemplateNode = new ObservableCollection<FolderTemplateNode>();
            PersonTemplate = new ObservableCollection<PersonTemplate>();
        }

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public bool IsDefault
        {
            get { return _isDefault; }
            set
            {
                _isDefault = value;
                RaisePropertyChanged(() => IsDefault);
            }
        }

        public virtual ObservableCollection<FolderTemplateNode> FolderTemplateNode { get; set; }
        public virtual ObservableCollection<PersonTemplate> PersonTemplate { get; set; }
    }
}
