/*
 * Holds the Address member names as constants: underscore and public pairs for the stored values,
 * then four names without an underscore form. Each public name except OnInit also gets a
 * PropertyPath, made from that name on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class AddressMetadata
	{

		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _address1 = "_address1";
		public const string Address1 = "Address1";
		public static PropertyPath Address1Path => new PropertyPath(Address1);

		public const string _address2 = "_address2";
		public const string Address2 = "Address2";
		public static PropertyPath Address2Path => new PropertyPath(Address2);

		public const string _postalCode = "_postalCode";
		public const string PostalCode = "PostalCode";
		public static PropertyPath PostalCodePath => new PropertyPath(PostalCode);

		public const string _city = "_city";
		public const string City = "City";
		public static PropertyPath CityPath => new PropertyPath(City);

		public const string _country = "_country";
		public const string Country = "Country";
		public static PropertyPath CountryPath => new PropertyPath(Country);

		/// <summary>
		/// PersonFk and ParentAddressFk line up with Person and ParentAddress once Fk is dropped.
		/// AddressTypeFk does not match AddressTypes, which is plural.
		/// </summary>
		public const string _personFk = "_personFk";
		public const string PersonFk = "PersonFk";
		public static PropertyPath PersonFkPath => new PropertyPath(PersonFk);

		public const string _addressTypeFk = "_addressTypeFk";
		public const string AddressTypeFk = "AddressTypeFk";
		public static PropertyPath AddressTypeFkPath => new PropertyPath(AddressTypeFk);

		public const string _isMain = "_isMain";
		public const string IsMain = "IsMain";
		public static PropertyPath IsMainPath => new PropertyPath(IsMain);

		/// <summary>
		/// ConcurrencyTracking also appears in the accounting, action type, address type and
		/// agreement metadata classes, each with its own constant holding the same text.
		/// </summary>
		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath => new PropertyPath(ConcurrencyTracking);

		public const string _parentAddressFk = "_parentAddressFk";
		public const string ParentAddressFk = "ParentAddressFk";
		public static PropertyPath ParentAddressFkPath => new PropertyPath(ParentAddressFk);

		/// <summary>
		/// AddressTypes and ChildAddresses are the only plural names here, and neither has an
		/// underscore form.
		/// </summary>
		public const string AddressTypes = "AddressTypes";
		public static PropertyPath AddressTypesPath => new PropertyPath(AddressTypes);

		/// <summary>
		/// Only Person's path goes through the class-qualified constant. AddressTypes,
		/// ChildAddresses and ParentAddress use the bare names, with the same result.
		/// </summary>
		public const string Person = "Person";
		public static PropertyPath PersonPath => new PropertyPath(AddressMetadata.Person);

		public const string ChildAddresses = "ChildAddresses";
		public static PropertyPath ChildAddressesPath => new PropertyPath(ChildAddresses);

		public const string ParentAddress = "ParentAddress";
		public static PropertyPath ParentAddressPath => new PropertyPath(ParentAddress);

	}

}
