/*
 * Carries the same six name-valued string constants as CommunicationHelperMetadata, in a different
 * order, one per distinct member name of ICommunicationHelper; the two GetContactPersonIds
 * overloads share a single entry.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Metadata
{
	public static class ICommunicationHelperMetadata
	{
		public const string GetDefaultConatactPersonFk = "GetDefaultConatactPersonFk";
		public const string GetContactPersonIds = "GetContactPersonIds";
		public const string GetCommunicationContactPersons = "GetCommunicationContactPersons";
		public const string GetCommunicationPersonEmailAddresses = "GetCommunicationPersonEmailAddresses";
		public const string IsCommunicationHasContactPersons = "IsCommunicationHasContactPersons";
		public const string GetCommunicationPersonEmailAddressesAsString = "GetCommunicationPersonEmailAddressesAsString";
	}
}
