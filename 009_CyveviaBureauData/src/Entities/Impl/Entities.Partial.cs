/*
 * Defines data entities for admin favorites, agreements, agreement types and annual report
 * statuses. Each scalar property keeps a private backing field, and every set stores the value and
 * then calls RaisePropertyChanged from BusinessObjectBase, even when the new value equals the old
 * one. Relations are virtual auto-properties. Single references such as Person have no backing
 * field, and the constructors create collections such as ClientAgreement empty. Foreign keys sit
 * beside the references as integer Fk properties, nullable where the link may be absent.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    #region AdminFavorite
    /// <summary>
    /// Links one administrator to one client through AdminFk and ClientFk. Both references are of
    /// type Person, so the two sides are told apart only by which key holds them.
    /// </summary>
    public class AdminFavorite : BusinessObjectBase
    {
        #region Constructors
        #endregion Constructors
        #region Properties
        /// <summary>Id Data Member.</summary>
        public int Id
        {
            get { return _id; }
            // The property is passed as a lambda rather than a string, so renaming it through
            // refactoring also updates this reference.
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }
        /// <summary>AdminFk Data Member.</summary>
        public int AdminFk
        {
            get { return _adminFk; }
            set
            {
                _adminFk = value;
                RaisePropertyChanged(() => AdminFk);
            }
        }
        /// <summary>ClientFk Data Member.</summary>
        public int ClientFk
        {
            get { return _clientFk; }
            set
            {
                _clientFk = value;
                RaisePropertyChanged(() => ClientFk);
            }
        }

        #endregion Properties
        #region Private Properties
        /// <summary>
        /// Only the setters above write these fields. Assigning a field directly skips the change
        /// notification.
        /// </summary>
        private int _id;
        private int _adminFk;
        private int _clientFk;
        #endregion PrivateProperties

        #region Foreigns
        /// <summary>
        /// Navigation properties have no backing field or notification, and nothing in this class
        /// keeps Admin and AdminFk, or Client and ClientFk, in step.
        /// </summary>
        public virtual  Person Admin { get; set; }
        public virtual  Person Client { get; set; }
        #endregion Foreigns
    }
    #endregion AdminFavorite
    #region Agreement
    /// <summary>
    /// An Agreement belongs to one AgreementType through AgreementTypeFk and lists its client links
    /// in ClientAgreement.
    /// </summary>
    public class Agreement : BusinessObjectBase, IBasicReferenceType
    {
        #region Constructors
        public Agreement()
        {
            // The collection starts empty, so code can add to it on a new Agreement without a null
            // check. The public setter can still replace it, including with null.
            ClientAgreement = new ObservableCollection<ClientAgreement>();
        }
        #endregion Constructors
        #region Properties
        /// <summary>Id Data Member.</summary>
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }
        /// <summary>AgreementTypeFk Data Member.</summary>
        public int AgreementTypeFk
        {
            get { return _agreementTypeFk; }
            set
            {
                _agreementTypeFk = value;
                RaisePropertyChanged(() => AgreementTypeFk);
            }
        }
        /// <summary>Name Data Member.</summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }
        /// <summary>CultureName Data Member.</summary>
        public string CultureName
        {
            get { return _cultureName; }
            set
            {
                _cultureName = value;
                RaisePropertyChanged(() => CultureName);
            }
        }
        /// <summary>ConcurrencyTracking Data Member.</summary>
        public byte[] ConcurrencyTracking
        {
            // The getter returns the stored array itself, so changing its bytes in place alters
            // the entity's token without calling the setter or raising a notification.
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        #endregion Properties
        #region Private Properties
        private int _id;
        private int _agreementTypeFk;
        private string _name;
        private string _cultureName;
        private byte[] _concurrencyTracking;
        #endregion PrivateProperties

        #region Foreigns
        /// <summary>
        /// AgreementType is the reference for AgreementTypeFk, and setting one does not update the
        /// other here.
        /// </summary>
        public virtual  AgreementType AgreementType { get; set; }
        public virtual ObservableCollection<ClientAgreement> ClientAgreement { get; set; }
        #endregion Foreigns
    }
    #endregion Agreement
    #region AgreementType
    public class AgreementType : BusinessObjectBase, IBasicReferenceType
    {
        #region Constructors
        public AgreementType()
        {
            // Created empty so a new AgreementType has a collection ready for adding Agreement
            // objects.
            Agreement = new ObservableCollection<Agreement>();
        }
        #endregion Constructors
        #region Properties
        /// <summary>Id Data Member.</summary>
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }
        /// <summary>Name Data Member.</summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }
        /// <summary>ConcurrencyTracking Data Member.</summary>
        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        #endregion Properties
        #region Private Properties
        private int _id;
        private string _name;
        private byte[] _concurrencyTracking;
        #endregion PrivateProperties

        #region Foreigns
        public virtual ObservableCollection<Agreement> Agreement { get; set; }
        #endregion Foreigns
    }
    #endregion AgreementType
    #region AnnualReportStatus
    /// <summary>
    /// Every field except Id is nullable, so a status record can exist before its person, dates or
    /// status code are known. A null PersonFk means no linked Person.
    /// </summary>
    public class AnnualReportStatus : BusinessObjectBase
    {
        #region Constructors
        #endregion Constructors
        #region Properties
        /// <summary>Id Data Member.</summary>
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }
        /// <summary>PersonFk Data Member.</summary>
        public Nullable<int> PersonFk
        {
            get { return _personFk; }
            set
            {
                _personFk = value;
                RaisePropertyChanged(() => PersonFk);
            }
        }
        /// <summary>ChangeDate Data Member.</summary>
        public Nullable<DateTime> ChangeDate
        {
            get { return _changeDate; }
            set
            {
                _changeDate = value;
                RaisePropertyChanged(() => ChangeDate);
            }
        }
        /// <summary>FetchDate Data Member.</summary>
        public Nullable<DateTime> FetchDate
        {
            get { return _fetchDate; }
            set
            {
                _fetchDate = value;
                RaisePropertyChanged(() => FetchDate);
            }
        }
        /// <summary>FiscalYearStart Data Member.</summary>
        public Nullable<DateTime> FiscalYearStart
        {
            // FiscalYearStart and FiscalYearEnd are set independently, and nothing here checks
            // that the end comes after the start.
            get { return _fiscalYearStart; }
            set
            {
                _fiscalYearStart = value;
                RaisePropertyChanged(() => FiscalYearStart);
            }
        }
        /// <summary>FiscalYearEnd Data Member.</summary>
        public Nullable<DateTime> FiscalYearEnd
        {
            get { return _fiscalYearEnd; }
            set
            {
                _fiscalYearEnd = value;
                RaisePropertyChanged(() => FiscalYearEnd);
            }
        }
        /// <summary>Status Data Member.</summary>
        public Nullable<int> Status
        {
            // Status is a plain nullable integer with no enum or range check, so any int value, or
            // null, is accepted.
            get { return _status; }
            set
            {
                _status = value;
                RaisePropertyChanged(() => Status);
            }
        }

        #endregion Properties
        #region Private Properties
        private int _id;
        private Nullable<int> _personFk;
        private Nullable<DateTime> _changeDate;
        private Nullable<DateTime> _fetchDate;
        private Nullable<DateTime> _fiscalYearStart;
        private Nullable<DateTime> _fiscalYearEnd;
        private Nullable<int> _status;
        #endregion PrivateProperties

        #region Foreigns
        /// <summary>
        /// Person is the reference for PersonFk. Neither updates the other within this class.
        /// </summary>
        public virtual  Person Person { get; set; }
        #endregion Foreigns
    }
    #endregion AnnualReportStatus
}
