/*
 * Holds one digital-signature case file as a bindable entity: each scalar property keeps its value
 * in a private field and, on every set, calls the base class's RaisePropertyChanged with a lambda
 * naming itself. The foreign-key ints (ClientFk, CreatedBy, UpdatedBy) and the virtual navigation
 * properties (Client, PersonCreated, PersonUpdated) are separate members that this class never
 * keeps in step. The three collections for documents, signers and copy recipients start empty in
 * the constructor and can be replaced through their public setters.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A case file sent for digital signature: its documents and signers.
    /// </summary>
    public class DigitalSignatureCaseFile : BusinessObjectBase
    {
        private int _id;
        private int? _externaApplicationIdentity;
        private int _clientFk;
        private string _title;
        private string _metaData;
        private DateTime? _sentOn;
        private DateTime? _expiredOn;
        private DateTime _createdOn;
        private int _createdBy;
        private DateTime? _updatedOn;
        private int? _updatedBy;
        private int _statusFk;
        /// <summary>
        /// Held by reference; the setter stores the given array without copying it.
        /// </summary>
        private byte[] _concurrencyTracking;
        private int? _externalApplicationCaseFileTypeId;
        private DateTime? _sendToRecipientAt;
        private DateTime? _sentToSmartSignOn;
        private int? _reminderDays;
        private bool _sensitiveData;
        private int? _emailTemplateId;

        /// <summary>
        /// Starting with empty collections lets code add documents, signers and copy recipients to
        /// a new case file without null checks.
        /// </summary>
        public DigitalSignatureCaseFile()
        {
            DigitalSignatureDocuments = new ObservableCollection<DigitalSignatureDocument>();
            DigitalSignatureSigners = new ObservableCollection<DigitalSignatureSigner>();
            DigitalSignatureCopyRecipients = new ObservableCollection<DigitalSignatureCopyRecipient>();
        }

        /// <summary>
        /// Like every property here, the setter does not compare old and new values, so assigning
        /// the same value still calls RaisePropertyChanged.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        /// <summary>
        /// Nullable, so null stands apart from any id value; the same holds for the other int?
        /// members.
        /// </summary>
        public int? ExternaApplicationIdentity
        {
            get { return _externaApplicationIdentity; }
            set
            {
                _externaApplicationIdentity = value;
                RaisePropertyChanged(() => ExternaApplicationIdentity);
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

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                RaisePropertyChanged(() => Title);
            }
        }

        public string MetaData
        {
            get { return _metaData; }
            set
            {
                _metaData = value;
                RaisePropertyChanged(() => MetaData);
            }
        }

        public DateTime? SentOn
        {
            get { return _sentOn; }
            set
            {
                _sentOn = value;
                RaisePropertyChanged(() => SentOn);
            }
        }

        public DateTime? ExpiredOn
        {
            get { return _expiredOn; }
            set
            {
                _expiredOn = value;
                RaisePropertyChanged(() => ExpiredOn);
            }
        }

        /// <summary>
        /// Not nullable, so until it is set it holds DateTime.MinValue, unlike the nullable dates
        /// above, which start as null.
        /// </summary>
        public DateTime CreatedOn
        {
            get { return _createdOn; }
            set
            {
                _createdOn = value;
                RaisePropertyChanged(() => CreatedOn);
            }
        }

        /// <summary>
        /// 0 until set; UpdatedBy is nullable and starts as null.
        /// </summary>
        public int CreatedBy
        {
            get { return _createdBy; }
            set
            {
                _createdBy = value;
                RaisePropertyChanged(() => CreatedBy);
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

        public int? UpdatedBy
        {
            get { return _updatedBy; }
            set
            {
                _updatedBy = value;
                RaisePropertyChanged(() => UpdatedBy);
            }
        }

        /// <summary>
        /// Setting StatusFk does not change StatusName; the two are set separately.
        /// </summary>
        public int StatusFk
        {
            get { return _statusFk; }
            set
            {
                _statusFk = value;
                RaisePropertyChanged(() => StatusFk);
            }
        }

        /// <summary>
        /// Changing bytes inside the stored array calls no RaisePropertyChanged; only assigning a
        /// new array does.
        /// </summary>
        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public int? ExternalApplicationCaseFileTypeId
        {
            get { return _externalApplicationCaseFileTypeId; }
            set
            {
                _externalApplicationCaseFileTypeId = value;
                RaisePropertyChanged(() => ExternalApplicationCaseFileTypeId);
            }
        }

        public DateTime? SendToRecipientAt
        {
            get { return _sendToRecipientAt; }
            set
            {
                _sendToRecipientAt = value;
                RaisePropertyChanged(() => SendToRecipientAt);
            }
        }

        public DateTime? SentToSmartSignOn
        {
            get { return _sentToSmartSignOn; }
            set
            {
                _sentToSmartSignOn = value;
                RaisePropertyChanged(() => SentToSmartSignOn);
            }
        }

        /// <summary>
        /// No range check here: zero and negative values are stored as given.
        /// </summary>
        public int? ReminderDays
        {
            get { return _reminderDays; }
            set
            {
                _reminderDays = value;
                RaisePropertyChanged(() => ReminderDays);
            }
        }

        /// <summary>
        /// False until set, for new case files too.
        /// </summary>
        public bool SensitiveData
        {
            get { return _sensitiveData; }
            set
            {
                _sensitiveData = value;
                RaisePropertyChanged(() => SensitiveData);
            }
        }

        public int? EmailTemplateId
        {
            get { return _emailTemplateId; }
            set
            {
                _emailTemplateId = value;
                RaisePropertyChanged(() => EmailTemplateId);
            }
        }

        /// <summary>
        /// Not stored: the status text that the case-file lists and the signing dialog show.
        /// </summary>
        [NotMapped]
        public string StatusName { get; set; }

        /// <summary>
        /// Assigning Client leaves ClientFk as it was, and PersonCreated and PersonUpdated likewise
        /// leave CreatedBy and UpdatedBy unchanged.
        /// </summary>
        public virtual Person Client { get; set; }
        public virtual Person PersonCreated { get; set; }
        public virtual Person PersonUpdated { get; set; }
        /// <summary>
        /// Being virtual, these collections can be overridden by a proxy type, and their setters
        /// allow the constructor's empty collections to be replaced.
        /// </summary>
        public virtual ObservableCollection<DigitalSignatureDocument> DigitalSignatureDocuments { get; set; }
        public virtual ObservableCollection<DigitalSignatureSigner> DigitalSignatureSigners { get; set; }
        public virtual ObservableCollection<DigitalSignatureCopyRecipient> DigitalSignatureCopyRecipients { get; set; }
    }
}
