/*
 * Holds a bureau's details as one record: name, Ssn, postal and contact data, the matching tax
 * office details and client number text, with respite requests and offices attached. Each setter
 * stores its value and then calls the inherited RaisePropertyChanged with a lambda naming that
 * property. There is no equality check, so assigning a value again still notifies. The constructor
 * creates both related collections before any field is set.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl {
    using log4net;
    using Cyvevia.Base;
    using System.Collections.ObjectModel;

    public class BureauInformation : BusinessObjectBase, IBasicReferenceType {

        /// <summary>
        /// Starting RespiteRequest and Office as empty collections means a new instance can be
        /// enumerated or added to without null checks, though the public setters can still swap in
        /// another collection or null.
        /// </summary>
        public BureauInformation() {
            this.RespiteRequest = new ObservableCollection<RespiteRequest>();
            this.Office = new ObservableCollection<Office>();
        }
        #region Variables

        /// <summary>
        /// Every field starts at its default, so a new instance has Id 0 and null strings until
        /// values are assigned.
        /// </summary>
        private int _id;
        private string _name;
        private string _ssn;
        private string _address;
        private string _postalCode;
        private string _city;
        private string _telephone;
        private string _email;
        /// <summary>
        /// The tax office fields are stored apart from the bureau's own Address, PostalCode, City
        /// and Email, and no code here copies values between the two groups.
        /// </summary>
        private string _taxOfficeEmail;
        private string _taxOfficeCode;
        private string _taxOfficeName;
        private string _taxOfficeAddress;
        private string _taxOfficePostalCode;
        private string _taxOfficeCity;
        private byte[] _concurrencyTracking;
        private string _clientNrInformation;
        private string _clientNumber;
        #endregion Variables

        #region Properties

        /// <summary>
        /// Id is a plain int with no guard, so zero or negative values are accepted.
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

        /// <summary>
        /// Ssn is kept as a string, so any leading zeros or separators stay exactly as given, and
        /// the class does no formatting or validation.
        /// </summary>
        public string Ssn {
            get { return _ssn; }
            set {
                _ssn = value;
                this.RaisePropertyChanged(() => Ssn);
            }
        }

        public string Address {
            get { return _address; }
            set {
                _address = value;
                this.RaisePropertyChanged(() => this.Address);
            }
        }

        public string PostalCode {
            get { return _postalCode; }
            set {
                _postalCode = value;
                this.RaisePropertyChanged(() => this.PostalCode);
            }
        }

        public string City {
            get { return _city; }
            set {
                _city = value;
                this.RaisePropertyChanged(() => this.City);
            }
        }

        public string Telephone {
            get { return _telephone; }
            set {
                _telephone = value;
                this.RaisePropertyChanged(() => this.Telephone);
            }
        }

        public string Email {
            get { return _email; }
            set {
                _email = value;
                this.RaisePropertyChanged(() => this.Email);
            }
        }

        public string TaxOfficeEmail {
            get { return _taxOfficeEmail; }
            set {
                _taxOfficeEmail = value;
                this.RaisePropertyChanged(() => TaxOfficeEmail);
            }
        }

        public string TaxOfficeCode {
            get { return _taxOfficeCode; }
            set {
                _taxOfficeCode = value;
                this.RaisePropertyChanged(() => TaxOfficeCode);
            }
        }

        public string TaxOfficeName {
            get { return _taxOfficeName; }
            set {
                _taxOfficeName = value;
                this.RaisePropertyChanged(() => TaxOfficeName);
            }
        }

        public string TaxOfficeAddress {
            get { return _taxOfficeAddress; }
            set {
                _taxOfficeAddress = value;
                this.RaisePropertyChanged(() => TaxOfficeAddress);
            }
        }

        public string TaxOfficePostalCode {
            get { return _taxOfficePostalCode; }
            set {
                _taxOfficePostalCode = value;
                this.RaisePropertyChanged(() => TaxOfficePostalCode);
            }
        }

        public string TaxOfficeCity {
            get { return _taxOfficeCity; }
            set {
                _taxOfficeCity = value;
                this.RaisePropertyChanged(() => TaxOfficeCity);
            }
        }

        public byte[] ConcurrencyTracking {
            // Only code inside this assembly can read the tracking bytes, while the setter is
            // public; the stored array is the same instance the caller passed.
            internal get { return _concurrencyTracking; }
            set {
                _concurrencyTracking = value;
                this.RaisePropertyChanged(() => this.ConcurrencyTracking);
            }
        }

        /// <summary>
        /// ClientNrInformation and ClientNumber are independent strings, and setting one does not
        /// change or check the other.
        /// </summary>
        public string ClientNrInformation {
            get { return _clientNrInformation; }
            set {
                _clientNrInformation = value;
                this.RaisePropertyChanged(() => this.ClientNrInformation);
            }
        }

        public string ClientNumber {
            get { return _clientNumber; }
            set {
                _clientNumber = value;
                this.RaisePropertyChanged(() => this.ClientNumber);
            }
        }
        #endregion Properties

        #region Related

        /// <summary>
        /// This is virtual, like Office below, so a derived type can override how the related rows
        /// are reached.
        /// </summary>
        public virtual ObservableCollection<RespiteRequest>
            RespiteRequest { get; set; }

        public virtual ObservableCollection<Office> Office { get; set; }

        #endregion Related
    }
}
