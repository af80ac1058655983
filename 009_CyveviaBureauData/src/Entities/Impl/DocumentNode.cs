/*
 * Holds one folder of a client's document tree; its setters store the value and then call
 * RaisePropertyChanged, even when the value is unchanged. Folders form a tree through
 * ParentNodeFk. Each folder carries its own Path string alongside its NodeName, so a rename or
 * move has to update Path separately. A folder can be tied to a FiscalYear, and its documents hang
 * off the Documents collection.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A folder of a client's document tree; Path is relative to the document root.
    /// </summary>
    public class DocumentNode : BusinessObjectBase
    {
        private int _id;
        private int _clientFk;
        private string _nodeName;
        /// <summary>
        /// This is null for a top-level folder; otherwise it is the Id of the parent DocumentNode,
        /// which has no navigation property here.
        /// </summary>
        private int? _parentNodeFk;
        private string _path;
        /// <summary>
        /// This is optional: it is null when the folder belongs to no fiscal year.
        /// </summary>
        private int? _fiscalYearFk;
        private bool _isSystemDefined;
        private bool _isFolderTemplate;

        public DocumentNode()
        {
            // A new folder starts with an empty Documents collection, so documents can be added
            // before it is saved.
            Documents = new ObservableCollection<Document>();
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

        public int ClientFk
        {
            get { return _clientFk; }
            set
            {
                _clientFk = value;
                RaisePropertyChanged(() => ClientFk);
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

        public int? ParentNodeFk
        {
            get { return _parentNodeFk; }
            set
            {
                _parentNodeFk = value;
                RaisePropertyChanged(() => ParentNodeFk);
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

        public int? FiscalYearFk
        {
            get { return _fiscalYearFk; }
            set
            {
                _fiscalYearFk = value;
                RaisePropertyChanged(() => FiscalYearFk);
            }
        }

        public bool IsSystemDefined
        {
            get { return _isSystemDefined; }
            set
            {
                _isSystemDefined = value;
                RaisePropertyChanged(() => IsSystemDefined);
            }
        }

        public bool IsFolderTemplate
        {
            get { return _isFolderTemplate; }
            set
            {
                _isFolderTemplate = value;
                RaisePropertyChanged(() => IsFolderTemplate);
            }
        }

        public virtual ObservableCollection<Document> Documents { get; set; }
        /// <summary>
        /// The client is a Person, not a separate client type.
        /// </summary>
        public virtual Person Client { get; set; }
        public virtual FiscalYear FiscalYear { get; set; }
    }
}
