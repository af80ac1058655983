/*
 * Defines three id and name lookup rows used as reference data for persons. AccessLevelTypes holds
 * collections of AuthorizationKeys and Person. AccountingClass adds ConcurrencyTracking bytes, a
 * CultureName and an Order number, and AccountingType has the same extras except Order. Each
 * constructor starts its collections empty so they can be enumerated or filled at once, and each
 * backed setter raises a change notification after storing the value.
 */
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Links an access level to authorization keys and to persons; both collections begin empty.
    /// </summary>
    public class AccessLevelTypes : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;

        public AccessLevelTypes()
        {
            this.AuthorizationKeys = new ObservableCollection<AuthorizationKeys>();
            this.Person = new ObservableCollection<Person>();
        }
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public virtual ObservableCollection<AuthorizationKeys> AuthorizationKeys { get; set; }
        public virtual ObservableCollection<Person> Person { get; set; }
    }

    /// <summary>
    /// Accounting class row with a culture name, concurrency bytes and an Order value; Order is
    /// stored as given and is not checked for uniqueness or range here.
    /// </summary>
    public class AccountingClass : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;
        private byte[] _concurrencyTracking;
        private string _cultureName;
        private int _order;

        public AccountingClass()
        {
            this.Person = new ObservableCollection<Person>();
        }
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        /// <summary>
        /// Kept alongside Name and set independently; the setter does not derive one from the
        /// other.
        /// </summary>
        public string CultureName
        {
            get { return _cultureName; }
            set
            {
                _cultureName = value;
                RaisePropertyChanged(() => CultureName);
            }
        }

        /// <summary>
        /// Any int is accepted, including 0 and negatives; the setter does no validation.
        /// </summary>
        public int Order
        {
            get { return _order; }
            set
            {
                _order = value;
                RaisePropertyChanged(() => Order);
            }
        }

        public virtual ObservableCollection<Person> Person { get; set; }
    }

    /// <summary>
    /// Same shape as AccountingClass minus the Order property, with its own Person collection
    /// started empty.
    /// </summary>
    public class AccountingType : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;
        private byte[] _concurrencyTracking;
        private string _cultureName;

        public AccountingType()
        {
            this.Person = new ObservableCollection<Person>();
        }
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        /// <summary>
        /// Public getter and setter here, unlike AddressType, which hides its getter from other
        /// assemblies.
        /// </summary>
        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }

        public string CultureName
        {
            get { return _cultureName; }
            set
            {
                _cultureName = value;
                RaisePropertyChanged(() => CultureName);
            }
        }

        public virtual ObservableCollection<Person> Person { get; set; }
    }


}
