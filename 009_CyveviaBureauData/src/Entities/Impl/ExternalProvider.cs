/*
 * Describes one external service an administrator can log in to, with a Name and a Url string.
 * Setters store the value and then call RaisePropertyChanged, and credentials for the service hang
 * off ExternalCredentials.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// An external service that administrators hold credentials for.
    /// </summary>
    public class ExternalProvider : BusinessObjectBase
    {
        private int _id;
        private string _name;
        /// <summary>
        /// This is kept as a plain string; no parsing or checking of the address happens here.
        /// </summary>
        private string _url;
        /// <summary>
        /// These are opaque bytes that this class only stores and returns.
        /// </summary>
        private byte[] _concurrencyTracking;

        public ExternalProvider()
        {
            // The credentials collection starts empty so a new provider can take credentials
            // before it is saved.
            ExternalCredentials = new ObservableCollection<ExternalCredential>();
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

        public string Url
        {
            get { return _url; }
            set
            {
                _url = value;
                RaisePropertyChanged(() => Url);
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

        public virtual ObservableCollection<ExternalCredential> ExternalCredentials { get; set; }
    }
}
