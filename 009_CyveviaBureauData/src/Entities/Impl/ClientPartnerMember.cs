/*
 * Models a link row that pairs a client key with a partner-member key, with reference properties
 * for the related Person and PartnerMember. Each scalar setter stores the value and then calls the
 * inherited RaisePropertyChanged with an expression that names that property.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    public class ClientPartnerMember : BusinessObjectBase {
        #region Member Variables

        private int _id;
        private int _clientFk;
        private int _partnerMemberFk;
        #endregion

        #region Properties
        public int Id {
            get {
                return _id;
            }
            set {
                // No equality check comes before the notification, so assigning the same value
                // still triggers it.
                _id = value;
                RaisePropertyChanged( () => Id );
            }
        }

        public int ClientFk {
            get {
                return _clientFk;
            }
            set {
                _clientFk = value;
                RaisePropertyChanged( () => ClientFk );
            }
        }

        public int PartnerMemberFk {
            get {
                return _partnerMemberFk;
            }
            set {
                _partnerMemberFk = value;
                RaisePropertyChanged( () => PartnerMemberFk );
            }
        }

        #endregion

        #region Relations

        public virtual Person Person { get; set; }

        public virtual PartnerMember PartnerMember { get; set; }

        #endregion
    }
}
