/*
 * Declares a contact-person lookup contract over a Communication: contact person ids or records, a
 * nullable default contact person key, a yes-or-no check for any contact persons, and email
 * addresses filtered by an address type id, returned as a sequence or as one string.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl.Metadata;

using Cyvevia.Bureau.Data.Entities.Impl;

using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model
{
	public interface ICommunicationHelper
	{
		int? GetDefaultConatactPersonFk(Communication communication);
		List<int> GetContactPersonIds(Communication communication);
		List<int> GetContactPersonIds(List<CommunicationPerson> communicationContactPersons);
		List<CommunicationPerson> GetCommunicationContactPersons(Communication communication);
		IEnumerable<string> GetCommunicationPersonEmailAddresses(Communication communication,
			int emailAddressTypeEnumId);
		bool IsCommunicationHasContactPersons(Communication communication);
		string GetCommunicationPersonEmailAddressesAsString(Communication communication,
			int emailAddressTypeEnumId);
	}
}
