/*
 * Records one communication. It holds its type, the responsible administrator, an optional person,
 * a title, text and other info, a date and an update date, an optional conflict value and a sent
 * flag. It also links collections of documents, persons and tags. The constructor creates all
 * three collections empty. Each stored property raises a change notification from its setter,
 * except CanMoveOrCopyCommunication, which is a plain auto-property.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class Communication : BusinessObjectBase
    {
        /// <summary>
        /// No RaisePropertyChanged call, so changes to this flag raise no notification; it also
        /// sits outside the Public Properties region.
        /// </summary>
        public bool CanMoveOrCopyCommunication { get; set; }

        #region Constructor

        /// <summary>
        /// Creating the collections here lets a new communication take documents, persons and tags
        /// without null checks; replacing one through its public setter drops that guarantee.
        /// </summary>
        public Communication()
        {
            Documents_Communications = new ObservableCollection<Documents_Communications>();
            CommunicationPerson = new ObservableCollection<CommunicationPerson>();
            CommunicationItemTag = new ObservableCollection<CommunicationItemTag>();
        }

        #endregion

        #region Public Properties
        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => this.Id);
            }
        }

        private int _communicationTypeFk;
        public int CommunicationTypeFk
        {
            get { return _communicationTypeFk; }
            set
            {
                _communicationTypeFk = value;
                RaisePropertyChanged(() => this.CommunicationTypeFk);
            }
        }

        private int _administratorFk;
        public int AdministratorFk
        {
            get { return _administratorFk; }
            set
            {
                _administratorFk = value;
                RaisePropertyChanged(() => this.AdministratorFk);
            }
        }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null; the same holds
        /// for Date.
        /// </summary>
        private DateTime _updatedDate;
        public DateTime UpdatedDate
        {
            get { return _updatedDate; }
            set
            {
                _updatedDate = value;
                RaisePropertyChanged(() => this.UpdatedDate);
            }
        }

        private string _text;
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                RaisePropertyChanged(() => this.Text);
            }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                RaisePropertyChanged(() => this.Title);
            }
        }

        /// <summary>
        /// Nullable, unlike AdministratorFk, so a communication may have no person, while the
        /// administrator key is 0 when unset.
        /// </summary>
        private int? _personFk;
        public int? PersonFk
        {
            get { return _personFk; }
            set
            {
                _personFk = value;
                RaisePropertyChanged(() => this.PersonFk);
            }
        }

        private byte[] _concurrencyTracking;
        public byte[] ConcurrencyTracking
        {
            // The getter is public here, whereas CommunicationType keeps its token getter
            // internal.
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        private string _otherInfo;
        public string OtherInfo
        {
            get { return _otherInfo; }
            set
            {
                _otherInfo = value;
                RaisePropertyChanged(() => this.OtherInfo);
            }
        }

        private DateTime _date;
        public DateTime Date
        {
            get { return _date; }
            set
            {
                _date = value;
                RaisePropertyChanged(() => this.Date);
            }
        }

        /// <summary>
        /// Nullable int; this class gives no meaning to particular values.
        /// </summary>
        private int? _conflict;
        public int? Conflict
        {
            get { return _conflict; }
            set
            {
                _conflict = value;
                RaisePropertyChanged(() => this.Conflict);
            }
        }

        /// <summary>
        /// Three states: true, false, or null when no sent status is recorded.
        /// </summary>
        private bool? _isSent;
        public bool? IsSent
        {
            get { return _isSent; }
            set
            {
                _isSent = value;
                RaisePropertyChanged(() => this.IsSent);
            }
        }
        #endregion

        #region Navigation Properties
        public virtual CommunicationType CommunicationType { get; set; }
        /// <summary>
        /// Person and Administrator are both Person references, sitting beside PersonFk and
        /// AdministratorFk respectively.
        /// </summary>
        public virtual Person Person { get; set; }
        public virtual Person Administrator { get; set; }
        public virtual ObservableCollection<Documents_Communications> Documents_Communications { get; set; }
        public virtual ObservableCollection<CommunicationPerson> CommunicationPerson { get; set; }
        public virtual ObservableCollection<CommunicationItemTag> CommunicationItemTag { get; set; }
        #endregion
    }
}
