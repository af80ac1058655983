/*
 * Records what one import did with one older-register client, as nine change-notifying values
 * whose setters store the field and then call RaisePropertyChanged from BusinessObjectBase.
 * KlientGuid carries the same name and type as on IncrementalKlient. OfficeFk, PersonId, AdminId
 * and BureauPersonGuid are nullable, so each can stay null, while AddedNewPerson and ProcessDate
 * always hold some value.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// What one incremental import did with one client of the older register.
    /// </summary>
    public class IncrementalKlientImport : BusinessObjectBase
    {
        private int _id;
        private Guid _klientGuid;
        private int? _officeFk;
        private int? _personId;
        /// <summary>
        /// A plain bool: it reads false both when it was set to false and when it was never set.
        /// </summary>
        private bool _addedNewPerson;
        /// <summary>
        /// Not nullable, so a record whose date was never assigned reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _processDate;
        private int? _adminId;
        /// <summary>
        /// Guid? rather than Guid, so null (no value) stays distinct from Guid.Empty.
        /// </summary>
        private Guid? _bureauPersonGuid;
        /// <summary>
        /// One string for all warnings of the record; null until something assigns it, and the
        /// setter replaces rather than appends.
        /// </summary>
        private string _warningLog;

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public Guid KlientGuid
        {
            get { return _klientGuid; }
            set
            {
                _klientGuid = value;
                RaisePropertyChanged(() => KlientGuid);
            }
        }

        public int? OfficeFk
        {
            get { return _officeFk; }
            set
            {
                _officeFk = value;
                RaisePropertyChanged(() => OfficeFk);
            }
        }

        public int? PersonId
        {
            get { return _personId; }
            set
            {
                _personId = value;
                RaisePropertyChanged(() => PersonId);
            }
        }

        public bool AddedNewPerson
        {
            get { return _addedNewPerson; }
            set
            {
                _addedNewPerson = value;
                RaisePropertyChanged(() => AddedNewPerson);
            }
        }

        public DateTime ProcessDate
        {
            get { return _processDate; }
            set
            {
                _processDate = value;
                RaisePropertyChanged(() => ProcessDate);
            }
        }

        public int? AdminId
        {
            get { return _adminId; }
            set
            {
                _adminId = value;
                RaisePropertyChanged(() => AdminId);
            }
        }

        public Guid? BureauPersonGuid
        {
            get { return _bureauPersonGuid; }
            set
            {
                _bureauPersonGuid = value;
                RaisePropertyChanged(() => BureauPersonGuid);
            }
        }

        public string WarningLog
        {
            get { return _warningLog; }
            set
            {
                _warningLog = value;
                RaisePropertyChanged(() => WarningLog);
            }
        }
    }
}
