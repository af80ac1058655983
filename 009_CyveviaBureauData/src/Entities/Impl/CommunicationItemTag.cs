/*
 * Joins one Communication to one ItemTag. CommunicationFk and ItemTagFk hold the key values and
 * notify through the inherited RaisePropertyChanged, while the virtual Communication and ItemTag
 * properties hold the objects. ItemTag keeps the reverse side in its CommunicationItemTag
 * collection.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    #region Using Directives

    using log4net;
    using Cyvevia.Base;

    #endregion Using Directives

    public class CommunicationItemTag : BusinessObjectBase {
        #region Variables

        private int _id;
        private int _communicationFk;
        private int _itemTagFk;

        #endregion Variables

        #region Properties

        public int Id {
            get { return _id; }
            set {
                _id = value;
                this.RaisePropertyChanged(() => Id);
            }
        }

        /// <summary>
        /// Both keys are non-nullable ints, so a row always carries a value for each, which is 0
        /// until assigned.
        /// </summary>
        public int CommunicationFk {
            get { return _communicationFk; }
            set {
                _communicationFk = value;
                this.RaisePropertyChanged(() => this.CommunicationFk);
            }
        }

        public int ItemTagFk {
            get { return _itemTagFk; }
            set {
                _itemTagFk = value;
                this.RaisePropertyChanged(() => ItemTagFk);
            }
        }

        #endregion Properties

        #region Getters and Setters Related Entities

        public virtual Communication Communication { get; set; }

        public virtual ItemTag ItemTag { get; set; }

        #endregion Getters and Setters Related Entities
    }
}
