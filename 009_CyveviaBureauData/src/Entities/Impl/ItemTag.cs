/*
 * Holds one tag as an Id and a Name with change notification, plus the CommunicationItemTag rows
 * that attach it to communications through their ItemTagFk.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    #region Using Directives

    using log4net;
    using Cyvevia.Base;
    using System.Collections.ObjectModel;

    #endregion Using Directives

    public class ItemTag : BusinessObjectBase {
        /// <summary>
        /// The join collection starts empty rather than null, and assigning through the public
        /// setter replaces it without any notification.
        /// </summary>
        public ItemTag() {
            this.CommunicationItemTag = new ObservableCollection<CommunicationItemTag>();
        }

        #region Variables

        private int _id;
        private string _name;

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

        #endregion Properties

        #region Getters and Setters Related Entities

        /// <summary>
        /// This is virtual so a derived type can override access to the related rows.
        /// </summary>
        public virtual ObservableCollection<CommunicationItemTag>
            CommunicationItemTag {
            get;
            set;
        }

        #endregion Getters and Setters Related Entities
    }
}
