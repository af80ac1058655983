/*
 * Holds a branch of trade as a code and a description under an integer Id, with setters that store
 * the value and then raise the inherited change notification.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    #region Using Directives

    using log4net;
    using Cyvevia.Base;

    #endregion Using Directives

    public class BranchOfTrade : BusinessObjectBase {
        #region Variables

        private int _id;
        private string _code;
        private string _description;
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

        public string Code {
            get { return _code; }
            set {
                _code = value;
                this.RaisePropertyChanged(() => this.Code);
            }
        }

        public string Description {
            get { return _description; }
            set {
                _description = value;
                this.RaisePropertyChanged(() => this.Description);
            }
        }

        public byte[] ConcurrencyTracking {
            // The getter is internal, so only code in this assembly can read the tracking bytes,
            // while any caller may set them; the setter keeps the array reference it is given.
            internal get { return _concurrencyTracking; }
            set {
                _concurrencyTracking = value;
                this.RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        #endregion Properties
    }
}
