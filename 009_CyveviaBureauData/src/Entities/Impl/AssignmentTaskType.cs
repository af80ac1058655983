/*
 * Holds one assignment task type record as an object that reports its own changes. Each setter
 * stores its value and then calls RaisePropertyChanged, inherited from BusinessObjectBase, with a
 * lambda naming that property. The constructor fills the ClientAssignmentTaskType collection, so
 * it is not null on a new instance. Each ClientAssignmentTaskType row points back to this type
 * through its AssignmentTaskTypeFk and AssignmentTaskType members.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    using System.Collections.ObjectModel;

    public class AssignmentTaskType : BusinessObjectBase, IBasicReferenceType {
        #region Variables

        private int _id;
        private string _name;

        private string _abbreviation;

        private string _cultureName;

        private byte[] _concurrencyTracking;

        #endregion Variables

        #region Constructor

        /// <summary>
        /// The collection is created here so callers can add related rows without a null check, but
        /// the public setter can still replace it, including with null.
        /// </summary>
        public AssignmentTaskType() {
            this.ClientAssignmentTaskType = new ObservableCollection<ClientAssignmentTaskType>();
        }

        #endregion Constructor

        #region Properties

        public int Id {
            get { return _id; }
            set {
                _id = value;
                // No equality check comes first, so assigning the same value again still raises
                // the notification.
                this.RaisePropertyChanged(() => this.Id);
            }
        }

        public string Name {
            get { return _name; }
            set {
                _name = value;
                this.RaisePropertyChanged(() => Name);
            }
        }

        public string Abbreviation {
            get { return _abbreviation; }
            set {
                _abbreviation = value;
                this.RaisePropertyChanged(() => Abbreviation);
            }
        }

        public string CultureName {
            get { return _cultureName; }
            set {
                _cultureName = value;
                this.RaisePropertyChanged(() => CultureName);
            }
        }

        public byte[] ConcurrencyTracking {
            get { return _concurrencyTracking; }
            set {
                _concurrencyTracking = value;
                this.RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        #endregion Properties

        #region Related

        public virtual ObservableCollection<ClientAssignmentTaskType> ClientAssignmentTaskType {
            get;
            set;
        }
        #endregion Related
    }
}
