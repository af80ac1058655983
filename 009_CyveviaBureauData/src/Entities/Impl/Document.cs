/*
 * Holds one client document as an entity that reports its changes. Each scalar property keeps a
 * private backing field, and its setter stores the new value and then calls the base
 * RaisePropertyChanged with a lambda naming the property. The setter never compares the old and
 * new values, so assigning the same value still notifies. The document points at its folder
 * through DocumentNodeFk, at its client through ClientFk, and at people through three Person
 * navigations. FileExtension has no setter and is worked out from FileName on every read.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A document file of a client, kept in a DocumentNode folder.
    /// </summary>
    public class Document : BusinessObjectBase
    {
        private int _id;
        private string _fileName;
        private string _description;
        /// <summary>
        /// Every document sits in one folder; the value is not nullable, so an unsaved document
        /// with no folder assigned holds 0.
        /// </summary>
        private int _documentNodeFk;
        private int? _documentTypeFk;
        private DateTime? _updatedOn;
        private DateTime? _createdOn;
        private int? _lastUpdatedBy;
        /// <summary>
        /// This is a direct, optional link to one communication, separate from the
        /// Documents_Communications link rows, which can tie the document to several.
        /// </summary>
        private int? _communicationFk;
        /// <summary>
        /// This is a nullable month key in the same form FiscalYear.GetEndMonthFromDate produces,
        /// year times 100 plus month, so a year ending in month 6 of year Y matches the value Y*100
        /// + 6.
        /// </summary>
        private int? _operationEndMonth;
        /// <summary>
        /// The client is held here as well as through the folder's own ClientFk; nothing in this
        /// class checks that the two agree.
        /// </summary>
        private int _clientFk;
        /// <summary>
        /// The check-out flag, who, when and the checksum are independent fields, so a caller that
        /// checks a document in or out must set or clear all four itself.
        /// </summary>
        private bool _isCheckedOut;
        private int? _checkedOutByFk;
        private DateTime? _checkedOutDate;
        private string _checkedOutCheckSum;

        public Document()
        {
            // The constructor starts all four collections empty, so code can add activities,
            // opened-document entries, communication links or agreements to a new Document before
            // it is loaded or saved.
            Activities = new ObservableCollection<Activity>();
            LastOpenedDocument = new ObservableCollection<LastOpenedDocument>();
            Documents_Communications = new ObservableCollection<Documents_Communications>();
            ClientAgreement = new ObservableCollection<ClientAgreement>();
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

        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                RaisePropertyChanged(() => FileName);
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged(() => Description);
            }
        }

        public int DocumentNodeFk
        {
            get { return _documentNodeFk; }
            set
            {
                _documentNodeFk = value;
                RaisePropertyChanged(() => DocumentNodeFk);
            }
        }

        public int? DocumentTypeFk
        {
            get { return _documentTypeFk; }
            set
            {
                _documentTypeFk = value;
                RaisePropertyChanged(() => DocumentTypeFk);
            }
        }

        public DateTime? UpdatedOn
        {
            get { return _updatedOn; }
            set
            {
                _updatedOn = value;
                RaisePropertyChanged(() => UpdatedOn);
            }
        }

        public DateTime? CreatedOn
        {
            get { return _createdOn; }
            set
            {
                _createdOn = value;
                RaisePropertyChanged(() => CreatedOn);
            }
        }

        public int? LastUpdatedBy
        {
            get { return _lastUpdatedBy; }
            set
            {
                _lastUpdatedBy = value;
                RaisePropertyChanged(() => LastUpdatedBy);
            }
        }

        public int? CommunicationFk
        {
            get { return _communicationFk; }
            set
            {
                _communicationFk = value;
                RaisePropertyChanged(() => CommunicationFk);
            }
        }

        public int? OperationEndMonth
        {
            get { return _operationEndMonth; }
            set
            {
                _operationEndMonth = value;
                RaisePropertyChanged(() => OperationEndMonth);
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

        public bool IsCheckedOut
        {
            get { return _isCheckedOut; }
            set
            {
                _isCheckedOut = value;
                RaisePropertyChanged(() => IsCheckedOut);
            }
        }

        public int? CheckedOutByFk
        {
            get { return _checkedOutByFk; }
            set
            {
                _checkedOutByFk = value;
                RaisePropertyChanged(() => CheckedOutByFk);
            }
        }

        public DateTime? CheckedOutDate
        {
            get { return _checkedOutDate; }
            set
            {
                _checkedOutDate = value;
                RaisePropertyChanged(() => CheckedOutDate);
            }
        }

        public string CheckedOutCheckSum
        {
            get { return _checkedOutCheckSum; }
            set
            {
                _checkedOutCheckSum = value;
                RaisePropertyChanged(() => CheckedOutCheckSum);
            }
        }

        public virtual ObservableCollection<Activity> Activities { get; set; }
        public virtual DocumentNode DocumentNode { get; set; }
        public virtual ObservableCollection<LastOpenedDocument> LastOpenedDocument { get; set; }
        public virtual Person Person { get; set; }
        public virtual Person AdminUpdatedBy { get; set; }
        public virtual Person AdminCheckedOutBy { get; set; }
        public virtual ObservableCollection<Documents_Communications> Documents_Communications { get; set; }
        public virtual ObservableCollection<ClientAgreement> ClientAgreement { get; set; }

        /// <summary>
        /// This is a plain DateTime, so until it is set it reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime lastModifiedOn;

        /// <summary>
        /// When the file was last changed, as the caller found it (not stored).
        /// </summary>
        public DateTime LastModifiedOn
        {
            get { return lastModifiedOn; }
            set
            {
                lastModifiedOn = value;
                RaisePropertyChanged(() => LastModifiedOn);
            }
        }

        /// <summary>
        /// The file name's extension with its dot, lower case; empty when there is none.
        /// </summary>
        public string FileExtension
        {
            // A null or empty FileName short-circuits to an empty string before Path.GetExtension
            // runs. Otherwise only the last dot counts, so "Report.Final.PDF" gives ".pdf" and a
            // name without a dot gives an empty string.
            get { return string.IsNullOrEmpty(FileName) ? string.Empty : System.IO.Path.GetExtension(FileName).ToLowerInvariant(); }
        }
    }
}
