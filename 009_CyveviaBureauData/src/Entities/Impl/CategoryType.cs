using log4net;
using Cyvevia.Base;

namespace Cyvevia.Bureau.Data.Entities.Impl {

    /// <summary>
    /// Reference entry for a category kind.
    /// </summary>
    public class CategoryType : BusinessObjectBase, IBasicReferenceType {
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
        /// The getter is internal, so code outside this assembly can set the row version but never
        /// read it.
        /// </summary>
        public byte[] ConcurrencyTracking {
            internal get { return _concurrencyTracking; }
            set {
                _concurrencyTracking = value;
                this.RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }
        #endregion Properties
    }
}
