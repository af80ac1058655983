/*
 * Holds one auditor type record whose setters store a value and then call the inherited
 * RaisePropertyChanged with a lambda naming the property. A Person collection holds the people
 * linked to that type. It implements IBasicReferenceTypeWithCultureName rather than
 * IBasicReferenceType, and carries CultureName alongside Name.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    using System.Collections.ObjectModel;

    public class AuditorType : BusinessObjectBase, IBasicReferenceTypeWithCultureName {
        #region Variables

        private int _id;
        private string _name;

        private byte[] _concurrencyTracking;

        private string _cultureName;

        #endregion Variables

        #region Constructor

        /// <summary>
        /// The Person collection starts empty instead of null, so code can add or enumerate linked
        /// people on a new instance straight away.
        /// </summary>
        public AuditorType() {
            this.Person = new ObservableCollection<Person>();
        }

        #endregion Constructor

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
                this.RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public string CultureName {
            get { return _cultureName; }
            set {
                _cultureName = value;
                this.RaisePropertyChanged(() => CultureName);
            }
        }

        #endregion Properties

        #region Related

        public virtual ObservableCollection<Person> Person { get; set; }

        #endregion Related
    }
}
