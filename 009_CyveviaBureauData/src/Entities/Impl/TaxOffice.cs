/*
 * Holds one tax office's code, name, street address and postal address plus a concurrency value,
 * with no navigation properties. Each setter writes its field and then calls RaisePropertyChanged.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// The tax office of a client, one row per client (it shares the client's Id).
    /// </summary>
    public class TaxOffice : BusinessObjectBase
    {
        /// <summary>
        /// Nothing in this class assigns Id from a client, so whoever creates a row must give it
        /// the client's Id.
        /// </summary>
        private int _id;
        /// <summary>
        /// Code is a string, so leading zeros in a code are kept as entered.
        /// </summary>
        private string _code;
        private string _name;
        private string _address;
        private string _postalAddress;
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

        public string Code
        {
            get { return _code; }
            set
            {
                _code = value;
                RaisePropertyChanged(() => Code);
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

        public string Address
        {
            get { return _address; }
            set
            {
                _address = value;
                RaisePropertyChanged(() => Address);
            }
        }

        /// <summary>
        /// Address and PostalAddress are separate free-text fields; no structure or validation
        /// applies to them here.
        /// </summary>
        public string PostalAddress
        {
            get { return _postalAddress; }
            set
            {
                _postalAddress = value;
                RaisePropertyChanged(() => PostalAddress);
            }
        }

        public byte[] ConcurrencyTracking
        {
            get { return _concurrencyTracking; }
            set
            {
                // The setter raises the notification on every assignment, even when the new value
                // equals the old one.
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }
    }
}
