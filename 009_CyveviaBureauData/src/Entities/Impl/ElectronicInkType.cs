/*
 * Holds one electronic ink type as an Id and a Name with change notification. It also holds the
 * people linked to it and a constant naming the manual kind from ElectronicInkTypeEnum.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    #region Using Directives

    using System.Collections.ObjectModel;
    using Cyvevia.Base;

    #endregion Using Directives

    public class ElectronicInkType : BusinessObjectBase, IBasicReferenceType {
        /// <summary>
        /// The Person collection is created at construction, so it is empty rather than null on a
        /// new instance.
        /// </summary>
        public ElectronicInkType() {
            this.Person = new ObservableCollection<Person>();
        }

        /// <summary>
        /// The id of the manual ink kind, which juridical persons are not offered.
        /// </summary>
        public const Cyvevia.Bureau.Data.Enums.ElectronicInkTypeEnum Manually = Cyvevia.Bureau.Data.Enums.ElectronicInkTypeEnum.Manually;

        #region Variables

        private int _id;
        private string _name;

        #endregion Variables

        #region Properties

        /// <summary>
        /// Id is an int while Manually is an enum value, so comparing them needs an explicit cast.
        /// </summary>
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

        #region Related

        public virtual ObservableCollection<Person> Person { get; set; }

        #endregion Related
    }
}
