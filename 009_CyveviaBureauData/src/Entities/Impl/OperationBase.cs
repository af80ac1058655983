/*
 * Abstract base for operation entities such as CheckPoint. It holds an Id, an optional
 * administrator key, optional start and end dates, closing data (flag, closer key and time) and
 * commenting data (text, commenter key and time). It also has a concurrency token and a collection
 * of CoWorker links. ClosedByToShortString turns the closer's signature and the closing time into
 * a short label. Setters store the value and then call RaisePropertyChanged.
 */
using System;
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public abstract class OperationBase : BusinessObjectBase
    {
        private int _id;
        private int? _administratorFk;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private byte[] _concurrencyTracking;
        private bool _isClosed;
        private int? _closedBy;
        private DateTime? _closedOn;
        private string _comment;
        private int? _commentedBy;
        private DateTime? _commentedOn;

        /// <summary>
        /// Builds "signature date" from AdministratorClosed and ClosedOn, formatting the time with
        /// the localized ResourceBureauData.Date_Time_With_Hours_And_Minutes pattern. If
        /// AdministratorClosed is null, the result is empty even when ClosedOn is set. If ClosedOn
        /// is null, the date part is empty, so a signature "AB" gives "AB " with a trailing space.
        /// It reads only the navigation property, not ClosedBy or IsClosed.
        /// </summary>
        public string ClosedByToShortString()
        {
            var date = ClosedOn != null ? ClosedOn.Value.ToString(ResourceBureauData.Date_Time_With_Hours_And_Minutes) : "";
            return AdministratorClosed != null ? string.Format("{0} {1}", AdministratorClosed.Signature, date) : string.Empty;
        }

        #region Constructor
        /// <summary>
        /// CoWorkers starts empty so co-workers can be added without a null check.
        /// </summary>
        public OperationBase()
        {
            CoWorkers = new ObservableCollection<CoWorker>();
        }
        #endregion

        #region Public Properties
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => this.Id);
            }
        }

        public int? AdministratorFk
        {
            get { return _administratorFk; }
            set
            {
                _administratorFk = value;
                RaisePropertyChanged(() => this.AdministratorFk);
            }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                RaisePropertyChanged(() => this.StartDate);
            }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                RaisePropertyChanged(() => this.EndDate);
            }
        }

        public byte[] ConcurrencyTracking
        {
            // Internal getter: only this assembly can read the token, while any caller may set it.
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        /// <summary>
        /// IsClosed, ClosedBy and ClosedOn are set independently; no setter updates the others.
        /// </summary>
        public bool IsClosed
        {
            get { return _isClosed; }
            set
            {
                _isClosed = value;
                RaisePropertyChanged(() => IsClosed);
            }
        }

        public int? ClosedBy
        {
            get { return _closedBy; }
            set
            {
                _closedBy = value;
                RaisePropertyChanged(() => ClosedBy);
            }
        }

        public DateTime? ClosedOn
        {
            get { return _closedOn; }
            set
            {
                _closedOn = value;
                RaisePropertyChanged(() => ClosedOn);
            }
        }

        /// <summary>
        /// Comment, CommentedBy and CommentedOn are likewise independent, and setting one leaves
        /// the others unchanged.
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                RaisePropertyChanged(() => Comment);
            }
        }

        public int? CommentedBy
        {
            get { return _commentedBy; }
            set
            {
                _commentedBy = value;
                RaisePropertyChanged(() => CommentedBy);
            }
        }

        public DateTime? CommentedOn
        {
            get { return _commentedOn; }
            set
            {
                _commentedOn = value;
                RaisePropertyChanged(() => CommentedOn);
            }
        }

        #endregion

        #region Navigation properties

        public virtual ObservableCollection<CoWorker> CoWorkers { get; set; }
        public virtual Person Administrator { get; set; }
        /// <summary>
        /// Used by ClosedByToShortString; when this is not loaded or is null, that label is empty.
        /// </summary>
        public virtual Person AdministratorClosed { get; set; }
        public virtual Person AdministratorCommented { get; set; }

        #endregion
    }
}
