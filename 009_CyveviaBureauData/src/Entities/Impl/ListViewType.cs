/*
 * Holds one list view type as an Id, a Name and tracking bytes, each setter storing the value and
 * then calling the inherited RaisePropertyChanged with a lambda naming the property.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    using log4net;
    using Cyvevia.Base;

    public class ListViewType : BusinessObjectBase, IBasicReferenceType {
        #region Variables

        private int _id;
        private string _name;

        /// <summary>
        /// Both accessors of the tracking property are public, so any caller can read or replace
        /// this array.
        /// </summary>
        private byte[] _concurrencyTracking;

        #endregion Variables

        #region Properties

        public int Id {
            get { return _id; }
            set {
                _id = value;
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

        public byte[] ConcurrencyTracking {
            get { return _concurrencyTracking; }
            set {
                _concurrencyTracking = value;
                this.RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        #endregion Properties
    }
}
