/*
 * Holds a person's postal address rows and their types. An Address is tied to a person through
 * PersonFk and to an AddressType through AddressTypeFk, and carries an IsMain flag and a
 * ConcurrencyTracking byte array. It may point to another address through ParentAddressFk, so
 * addresses can form a parent and child tree via ParentAddress and ChildAddresses. Each backed
 * setter stores the value and raises a change notification on every assignment.
 */
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class Address : BusinessObjectBase
    {
        private int _id;
        private string _address1;
        private string _address2;
        private string _postalCode;
        private string _city;
        private string _country;
        private int _personFk;
        private int _addressTypeFk;
        private bool _isMain;
        private byte[] _concurrencyTracking;
        /// <summary>
        /// Null when the address has no parent; otherwise it is the key of the address exposed as
        /// ParentAddress.
        /// </summary>
        private int? _parentAddressFk;

        /// <summary>
        /// Starts ChildAddresses empty so a new address can be enumerated or given children without
        /// a null check.
        /// </summary>
        public Address()
        {
            ChildAddresses = new ObservableCollection<Address>();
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

        public string Address1
        {
            get { return _address1; }
            set
            {
                _address1 = value;
                RaisePropertyChanged(() => Address1);
            }
        }

        public string Address2
        {
            get { return _address2; }
            set
            {
                _address2 = value;
                RaisePropertyChanged(() => Address2);
            }
        }

        public string PostalCode
        {
            get { return _postalCode; }
            set
            {
                _postalCode = value;
                RaisePropertyChanged(() => PostalCode);
            }
        }

        public string City
        {
            get { return _city; }
            set
            {
                _city = value;
                RaisePropertyChanged(() => City);
            }
        }

        public string Country
        {
            get { return _country; }
            set
            {
                _country = value;
                RaisePropertyChanged(() => Country);
            }
        }

        public int PersonFk
        {
            get { return _personFk; }
            set
            {
                _personFk = value;
                RaisePropertyChanged(() => PersonFk);
            }
        }

        public int AddressTypeFk
        {
            get { return _addressTypeFk; }
            set
            {
                _addressTypeFk = value;
                RaisePropertyChanged(() => AddressTypeFk);
            }
        }

        /// <summary>
        /// Plain flag on each row; this setter does not touch the other addresses of the same
        /// person.
        /// </summary>
        public bool IsMain
        {
            get { return _isMain; }
            set
            {
                _isMain = value;
                RaisePropertyChanged(() => IsMain);
            }
        }

        /// <summary>
        /// The byte array is stored by reference as given, and here it has a public getter and
        /// setter, unlike the AddressType version.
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

        public int? ParentAddressFk
        {
            get { return _parentAddressFk; }
            set
            {
                _parentAddressFk = value;
                RaisePropertyChanged(() => ParentAddressFk);
            }
        }


        /// <summary>
        /// Holds a single AddressType despite the plural name; it is virtual, like the other
        /// navigation properties, so a derived type can override it.
        /// </summary>
        public virtual AddressType AddressTypes { get; set; }

        public virtual Person Person { get; set; }

        public virtual ObservableCollection<Address> ChildAddresses { get; set; }

        public virtual Address ParentAddress { get; set; }


    }

    /// <summary>
    /// Lookup row naming an address type, with its own ConcurrencyTracking bytes.
    /// </summary>
    public class AddressType : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;
        private byte[] _concurrencyTracking;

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
            // The getter is internal, so only code in this assembly can read the bytes, while the
            // setter stays public for any caller.
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }
    }
}
