/*
 * Holds one document of a digital-signature case file as a bindable entity: each scalar property
 * keeps its value in a private field and calls the base class's RaisePropertyChanged with a lambda
 * naming itself on every set. CaseFileFk and the DigitalSignatureCaseFile navigation property are
 * separate members that this class does not keep in step.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A document of a digital signature case file.
    /// </summary>
    public class DigitalSignatureDocument : BusinessObjectBase
    {
        private int _id;
        private int? _externaApplicationIdentity;
        private int _caseFileFk;
        private string _name;
        private int _statusFk;
        private DateTime _createdOn;
        private string _metaData;
        /// <summary>
        /// Held by reference; the setter stores the given array without copying it, so changing its
        /// bytes in place calls no RaisePropertyChanged.
        /// </summary>
        private byte[] _concurrencyTracking;
        private int? _externalAppDocumentTypeId;
        private int? _documentFk;
        private int? _originalDocumentFk;

        /// <summary>
        /// The setter stores the value without comparing it to the old one, so assigning the same
        /// Id still calls RaisePropertyChanged; every property here works the same way.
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

        public int? ExternaApplicationIdentity
        {
            get { return _externaApplicationIdentity; }
            set
            {
                _externaApplicationIdentity = value;
                RaisePropertyChanged(() => ExternaApplicationIdentity);
            }
        }

        /// <summary>
        /// Not nullable: until set it is 0, so a new document has no case file id of its own.
        /// </summary>
        public int CaseFileFk
        {
            get { return _caseFileFk; }
            set
            {
                _caseFileFk = value;
                RaisePropertyChanged(() => CaseFileFk);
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
        /// Not nullable, so until set it holds DateTime.MinValue.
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

        public string MetaData
        {
            get { return _metaData; }
            set
            {
                _metaData = value;
                RaisePropertyChanged(() => MetaData);
            }
        }

        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public int? ExternalAppDocumentTypeId
        {
            get { return _externalAppDocumentTypeId; }
            set
            {
                _externalAppDocumentTypeId = value;
                RaisePropertyChanged(() => ExternalAppDocumentTypeId);
            }
        }

        /// <summary>
        /// Both document keys are nullable and independent: setting one leaves the other as it was,
        /// and either may stay null.
        /// </summary>
        public int? DocumentFk
        {
            get { return _documentFk; }
            set
            {
                _documentFk = value;
                RaisePropertyChanged(() => DocumentFk);
            }
        }

        public int? OriginalDocumentFk
        {
            get { return _originalDocumentFk; }
            set
            {
                _originalDocumentFk = value;
                RaisePropertyChanged(() => OriginalDocumentFk);
            }
        }

        /// <summary>
        /// Not stored: the local path of the file, set when a document is added or rebuilt from
        /// the document manager when a case file is opened.
        /// </summary>
        [NotMapped]
        public string DocumentFullPath { get; set; }

        /// <summary>
        /// Assigning the case file here leaves CaseFileFk unchanged; the two are set separately.
        /// </summary>
        public virtual DigitalSignatureCaseFile DigitalSignatureCaseFile { get; set; }
    }
}
