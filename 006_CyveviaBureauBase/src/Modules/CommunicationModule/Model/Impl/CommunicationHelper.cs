using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl
{
    public class CommunicationHelper : ICommunicationHelper
    {
        public CommunicationHelper() { }

        /// <summary>
        /// Returns Contact Person (electronic) Fk if exist or null
        /// </summary>
        /// <param name="communication"></param>
        /// <returns></returns>
        public int? GetDefaultConatactPersonFk(Communication communication)
        {
            // Returns the first contact person in the list's order. The selected value is
            // int?, so an empty match gives null instead of 0.
            return communication.CommunicationPerson
                .Where(x => x.PersonFk.HasValue && x.EmailAddressTypeFk == (int)EmailAddressTypeEnum.ContactPerson)
                .Select(x => x.PersonFk).FirstOrDefault();
        }

        /// <summary>
        /// Returns ContactPersonIds (persons with Contact Person (electronic)). Attention: New Person cannot be included
        /// </summary>
        /// <param name="communication"></param>
        /// <returns></returns>
        public List<int> GetContactPersonIds(Communication communication)
        {
            // Entries without PersonFk, such as persons not saved yet, are skipped, so the list
            // can be shorter than CommunicationPerson.
            return communication.CommunicationPerson
                .Where(x => x.PersonFk.HasValue && x.EmailAddressTypeFk == (int)EmailAddressTypeEnum.ContactPerson)
                .Select(x => x.PersonFk.Value).ToList();
        }

        /// <summary>
        /// Returns ContactPersonIds persons with Contact Person (electronic)
        /// </summary>
        /// <param name="communicationContactPersons"></param>
        /// <returns></returns>
        public List<int> GetContactPersonIds(List<CommunicationPerson> communicationContactPersons)
        {
            return communicationContactPersons
                .Where(x => x.PersonFk.HasValue && x.EmailAddressTypeFk == (int)EmailAddressTypeEnum.ContactPerson)
                .Select(x => x.PersonFk.Value).ToList();
        }

        /// <summary>
        /// Returns Contact Persons (electronic) or empty list
        /// </summary>
        /// <param name="communication"></param>
        /// <returns></returns>
        public List<CommunicationPerson> GetCommunicationContactPersons(Communication communication)
        {
            return communication.CommunicationPerson
                .Where(x => x.PersonFk.HasValue && x.EmailAddressTypeFk == (int)EmailAddressTypeEnum.ContactPerson).ToList();
        }

        /// <summary>
        /// Returns communication persons email addresses for emailAddressTypeEnumId joined by ';'
        /// </summary>
        /// <param name="communication"></param>
        /// <param name="emailAddressTypeEnumId"></param>
        /// <returns></returns>
        public string GetCommunicationPersonEmailAddressesAsString(Communication communication, int emailAddressTypeEnumId)
        {
            var toEmails = GetCommunicationPersonEmailAddresses(communication, emailAddressTypeEnumId);
            // Addresses are joined with no spaces. For example, two addresses "a" and "b" become
            // "a;b", and no matches give an empty string.
            return string.Join(";", toEmails);
        }

        /// <summary>
        /// Returns communication persons email addresses for emailAddressTypeEnumId or empty list
        /// </summary>
        /// <param name="communication"></param>
        /// <param name="emailAddressTypeEnumId"></param>
        /// <returns></returns>
        public IEnumerable<string> GetCommunicationPersonEmailAddresses(Communication communication, int emailAddressTypeEnumId)
        {
            // Unlike the other helpers, this one does not filter on PersonFk, so persons not saved
            // yet are included. The query is deferred and is evaluated when it is enumerated.
            var toEmails = communication.CommunicationPerson
                .Where(x => x.EmailAddressTypeFk == emailAddressTypeEnumId).Select(x => x.EmailAddress);
            return toEmails;
        }

        /// <summary>
        /// Returns True if at least one Person Contact persons (electronic) exist
        /// </summary>
        /// <param name="communication"></param>
        /// <returns></returns>
        public bool IsCommunicationHasContactPersons(Communication communication)
        {
            // Uses the same contact-person filter as GetContactPersonIds, so true here means
            // that list is not empty.
            return communication.CommunicationPerson.Any(x => x.PersonFk.HasValue && x.EmailAddressTypeFk == (int)EmailAddressTypeEnum.ContactPerson);
        }
    }
}
