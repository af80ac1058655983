/*
 * Holds six string constants, each valued exactly as its own name, matching the communication
 * helper's member names as spelled there; GetContactPersonIds is a single constant that covers
 * both overloads of that name.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl.Metadata
{
	public static class CommunicationHelperMetadata
	{
		public const string GetDefaultConatactPersonFk = "GetDefaultConatactPersonFk";
		public const string GetContactPersonIds = "GetContactPersonIds";
		public const string GetCommunicationContactPersons = "GetCommunicationContactPersons";
		public const string GetCommunicationPersonEmailAddressesAsString = "GetCommunicationPersonEmailAddressesAsString";
		public const string GetCommunicationPersonEmailAddresses = "GetCommunicationPersonEmailAddresses";
		public const string IsCommunicationHasContactPersons = "IsCommunicationHasContactPersons";
	}
}
