using System;

namespace Cyvevia.Bureau.Base.Services.Anonymization.Impl
{
	/// <summary>
	/// Gives the placeholder address that replaces every stored address of a database of the
	/// given culture.
	/// </summary>
	public class AddressGenerator
	{
		public class GeneratedAddress
		{
			public string Address1 { get; set; }
			public string Address2 { get; set; }
			public string City { get; set; }
			public string Country { get; set; }
			public string PostalCode { get; set; }
		}

		/// <summary>
		/// Any culture other than sv-SE, nb-NO and da-DK throws.
		/// </summary>
		public GeneratedAddress GetAddress1(string cultureName)
		{
			switch (cultureName)
			{
				case "sv-SE":
					return new GeneratedAddress { Address1 = "Storgatan 1", Address2 = string.Empty, City = "Göteborg", Country = "Sverige", PostalCode = "41101" };

				case "nb-NO":
					return new GeneratedAddress { Address1 = "Storgata 1", Address2 = string.Empty, City = "Oslo", Country = "Norge", PostalCode = "0155" };

				case "da-DK":
					return new GeneratedAddress { Address1 = "Storegade 1", Address2 = string.Empty, City = "Århus", Country = "Danmark", PostalCode = "8000" };

				default:
					throw new NotImplementedException(nameof(GetAddress1));
			}
		}
	}
}
