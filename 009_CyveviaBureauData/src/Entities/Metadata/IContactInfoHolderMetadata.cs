/*
 * Holds the IContactInfoHolder names (Id, Email, Url, three numbered phones and Addresses) as
 * constants, with a PropertyPath each. Unlike the entity metadata classes, it has no underscore
 * names and no OnInit.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Metadata
{
	public static class IContactInfoHolderMetadata
	{

		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string Email = "Email";
		public static PropertyPath EmailPath => new PropertyPath(Email);

		public const string Url = "Url";
		public static PropertyPath UrlPath => new PropertyPath(Url);

		/// <summary>
		/// Phone1 to Phone3 are three separate constants, each with its own path.
		/// </summary>
		public const string Phone1 = "Phone1";
		public static PropertyPath Phone1Path => new PropertyPath(Phone1);

		public const string Phone2 = "Phone2";
		public static PropertyPath Phone2Path => new PropertyPath(Phone2);

		public const string Phone3 = "Phone3";
		public static PropertyPath Phone3Path => new PropertyPath(Phone3);

		public const string Addresses = "Addresses";
		public static PropertyPath AddressesPath => new PropertyPath(Addresses);

	}

}
