/*
 * Holds one person template's fields. Each setter stores its value and then raises change
 * notification through the base class. Two nullable keys sit beside the related objects they point
 * to.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A stored template for new persons of one person type.
    /// </summary>
    public class PersonTemplate : BusinessObjectBase
    {
        private int _id;
        private string _name;
        private string _definition;
        /// <summary>
        /// Nullable, so a template may have no person type. This key and the PersonType object are
        /// separate members, and nothing here keeps them in step.
        /// </summary>
        private int? _personTypeFk;
        private int? _folderTemplateFk;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                // Raised on every assignment, even when the value is unchanged, since the setter
                // does no comparison.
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

        public string Definition
        {
            get { return _definition; }
            set
            {
                _definition = value;
                RaisePropertyChanged(() => Definition);
            }
        }

        public int? PersonTypeFk
        {
            get { return _personTypeFk; }
            set
            {
                _personTypeFk = value;
                RaisePropertyChanged(() => PersonTypeFk);
            }
        }

        public int? FolderTemplateFk
        {
            get { return _folderTemplateFk; }
            set
            {
                _folderTemplateFk = value;
                RaisePropertyChanged(() => FolderTemplateFk);
            }
        }

        /// <summary>
        /// Plain auto-properties: unlike the fields above, they raise no change notification when
        /// set.
        /// </summary>
        public virtual FolderTemplate FolderTemplate { get; set; }
        public virtual PersonType PersonType { get; set; }
    }
}
