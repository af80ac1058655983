/*
 * Models a named reference entry with a culture name, a byte-array concurrency value and a
 * collection of Person objects. Each setter assigns its field first and then calls the inherited
 * RaisePropertyChanged with an expression that names the property.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl 
{
    #region

    using System.Collections.ObjectModel;

    #endregion

    public class MemberType : BusinessObjectBase, IBasicReferenceTypeWithCultureName 
    {
        #region Constants and Fields

        private int _id;

        private string _name;

        private string _cultureName;

        private byte[] _concurrencyTracking;

        #endregion

        #region Constructors

        public MemberType()
        {
            // Starts the collection empty so callers can add to it right after construction. The
            // public setter can still replace it, including with null.
            Person = new ObservableCollection<Person>();
        }

        #endregion

        #region Properties

        public int Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;

                RaisePropertyChanged(() => Id);
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;

                RaisePropertyChanged(() => Name);
            }
        }

        public string CultureName
        {
            get
            {
                return _cultureName;
            }

            set
            {
                _cultureName = value;

                RaisePropertyChanged(() => CultureName);
            }
        }

        public byte[] ConcurrencyTracking
        {
            get
            {
                return _concurrencyTracking;
            }

            set
            {
                // Only the array reference is stored, so later writes into the caller's array
                // change this value without any notification.
                _concurrencyTracking = value;

                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        #endregion

        #region Relations

        public virtual ObservableCollection<Person> Person { get; set; }
        #endregion
    }
}
