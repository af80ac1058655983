/*
 * Holds one email address type as an Id, a Name and tracking bytes, each setter storing the value
 * and then calling the inherited RaisePropertyChanged. It also holds the CommunicationPerson rows
 * that use this type through their EmailAddressTypeFk.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    using log4net;
    using Cyvevia.Base;
    using System.Collections.ObjectModel;

    public class EmailAddressType : BusinessObjectBase, IBasicReferenceType {
        /// <summary>
        /// Creating the collection here means code can add or enumerate linked CommunicationPerson
        /// rows on a new instance without a null check.
        /// </summary>
        public EmailAddressType() {
            this.CommunicationPerson = new ObservableCollection<CommunicationPerson>();
        }
        #region Variables

        private int _id;
        private string _name;

        private byte[] _concurrencyTracking;

        #endregion Variables

        #region Properties

        public int Id {
            get { return _id; }
            set {
                _id = value;
                this.RaisePropertyChanged(() => Id);
            }
        }

        public string Name {
            get { return _name; }
            set {
                _name = value;
                this.RaisePropertyChanged(() => Name);
            }
        }

        /// <summary>
        /// Both accessors are public here, unlike the internal getter on some other entities.
        /// </summary>
        public byte[] ConcurrencyTracking {
            get { return _concurrencyTracking; }
            set {
                _concurrencyTracking = value;
                this.RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        #endregion Properties

        #region Related

        public virtual ObservableCollection<CommunicationPerson> CommunicationPerson {
            get;
            set;
        }

        #endregion Related
    }
}
