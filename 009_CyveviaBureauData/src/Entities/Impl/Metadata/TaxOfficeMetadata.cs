/*
 * Names the members of a tax office entity, including Code, Address and PostalAddress, as string
 * constants. A new WPF PropertyPath is built from a plain name on each getter read.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class TaxOfficeMetadata
    {        
        public const string _id = "_id";
        public const string Id = "Id";
        
        public const string _code = "_code";
        public const string Code = "Code";
        
        public const string _name = "_name";
        public const string Name = "Name";
        
        public const string _address = "_address";
        public const string Address = "Address";
        
        public const string _postalAddress = "_postalAddress";
        public const string PostalAddress = "PostalAddress";
        
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        
        /// <summary>
        /// Validate has no underscore twin and no Path getter, and it is the only such name in this
        /// class.
        /// </summary>
        public const string Validate = "Validate";
        
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath CodePath {
			get { return new PropertyPath( Code );}
		}

		public static PropertyPath NamePath {
			get { return new PropertyPath( Name );}
		}

		/// <summary>
		/// AddressPath qualifies the constant with TaxOfficeMetadata, which resolves to the same
		/// Address value that the other getters use unqualified.
		/// </summary>
		public static PropertyPath AddressPath {
			get { return new PropertyPath( TaxOfficeMetadata.Address );}
		}

		public static PropertyPath PostalAddressPath {
			get { return new PropertyPath( PostalAddress );}
		}

		public static PropertyPath ConcurrencyTrackingPath {
			get { return new PropertyPath( ConcurrencyTracking );}
		}
    }
}
