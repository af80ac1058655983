/*
 * Turns a client's officials of the configured contact-person type into lightweight contact
 * records, either as an observable collection of contact details or as a list of email-selection
 * entries. Both Do overloads filter client.Officials by the type resolved in the constructor and
 * project each match. Each match gets an email from a fixed fallback order and a text of the roles
 * the same official holds for that client. The two role helpers differ only in whether the
 * contact-person role itself is listed, and both show custom text instead of the type name for
 * roles of the other type.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Tasks.Impl {
    public class GetContactPersonTask : IGetContactPersonTask {
        #region Fields

        /// <summary>
        /// Official type that marks an official as a contact person; it is used both to select
        /// contacts and, in GetOfficialPosition, to leave that role out of the position text.
        /// </summary>
        private readonly Cyvevia.Bureau.Data.Enums.OfficialTypeEnum contactPersonTypeEnum;
        /// <summary>
        /// Roles of this type are shown by their CustomText rather than by OfficialType.Name.
        /// </summary>
        private readonly Cyvevia.Bureau.Data.Enums.OfficialTypeEnum otherTypeEnum;

        #endregion

        #region Constructor

        public GetContactPersonTask(ISetupConfigurator configurator)
        {
            // Both types are read once here and kept in readonly fields, so every later call of
            // this instance uses the values resolved at construction.
            contactPersonTypeEnum = configurator.Resolve<IGetContactPersonOfficialTypeEnumTask>().Do();
            otherTypeEnum = configurator.Resolve<Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.IGetOfficialTypeEnumTask>().Other();
        }

        #endregion

        #region IGetContactPersonTask members

        /// <summary>
        /// client must not be null, as its Officials are read at once; the Select is lazy and runs
        /// only when the ObservableCollection constructor copies it, so every entry is built there.
        /// </summary>
        public ObservableCollection<Cyvevia.Bureau.Data.Entities.Impl.SlimContactPerson> Do(Cyvevia.Bureau.Data.Entities.Impl.Person client, string adminEmailId) {
            var contactPersons = client.Officials.Where(x => x.OfficialTypeFk == (int)contactPersonTypeEnum);
            var selectedcontactPersonList = contactPersons.Select(x => new Cyvevia.Bureau.Data.Entities.Impl.SlimContactPerson {
                                                                                OfficialId = x.Id,
                                                                                PersonId = x.Official.Id,
                                                                                EmailId = GetOfficialEmailId(x),
                                                                                PhoneNr = x.Official.Phone1,
                                                                                Position = GetOfficialPosition(client, x),
                                                                                FullName = x.Official.ClientFullNameNoClientNumber,
                                                                                AdminEmailId = adminEmailId,
                                                                                ClientId = client.Id.ToString()});

            return new ObservableCollection<Cyvevia.Bureau.Data.Entities.Impl.SlimContactPerson>(selectedcontactPersonList);
        }

        public List<Cyvevia.Bureau.Data.Entities.Impl.SlimPersonSelectEmail> Do(Cyvevia.Bureau.Data.Entities.Impl.Person client)
        {
            var toReturn = new List<Cyvevia.Bureau.Data.Entities.Impl.SlimPersonSelectEmail>();

            // A null client yields an empty list rather than an exception.
            if (client == null)
            {
                return toReturn;
            }

            var contactPersons = client.Officials.Where(x => x.OfficialTypeFk == (int)contactPersonTypeEnum);
            // OtherInfo lists every role of the official, the contact-person role included, so a
            // contact who also holds a second role reads as both names joined by a comma.
            toReturn = contactPersons.Select(x => new Cyvevia.Bureau.Data.Entities.Impl.SlimPersonSelectEmail
            {
                Id = x.Official.Id,
                Email = GetOfficialEmailId(x),
                Name = x.Official.ClientFullNameNoClientNumber,
                OtherInfo = GetOfficialPositionIncludeContactPerson(client, x),
                SelectedEmailRecipientTypeEnum = Cyvevia.Bureau.Data.Entities.Impl.EmailRecipientTypeEnum.ContactPerson,
                IsContactPerson = true
            }).ToList();


            return toReturn;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the first non-empty value of Email, Email2 and EmailInvoice, in that order, or
        /// an empty string when none is set or the official is missing.
        /// </summary>
        private string GetOfficialEmailId(Cyvevia.Bureau.Data.Entities.Impl.ClientOfficial clientOfficial)
        {
            if (clientOfficial.Official != null && !string.IsNullOrEmpty(clientOfficial.Official.Email))
            {
                return clientOfficial.Official.Email;
            }

            if (clientOfficial.Official != null && !string.IsNullOrEmpty(clientOfficial.Official.Email2))
            {
                return clientOfficial.Official.Email2;
            }

            if (clientOfficial.Official != null && !string.IsNullOrEmpty(clientOfficial.Official.EmailInvoice))
            {
                return clientOfficial.Official.EmailInvoice;
            }

            return string.Empty;
        }

        private string GetOfficialPosition(Cyvevia.Bureau.Data.Entities.Impl.Person client, Cyvevia.Bureau.Data.Entities.Impl.ClientOfficial clientOfficial)
        {
            // Finds the other roles the same official holds for this client by matching OfficialFk
            // and skipping the contact-person role.
            var clientOfficials = client.Officials.Where(x => x.OfficialFk == clientOfficial.OfficialFk && x.OfficialTypeFk != (int)contactPersonTypeEnum);
            var stringBuilder = new StringBuilder();
            // Each role is followed by a comma and the trailing one is trimmed at the end: roles A
            // and B build "A,B," and return "A,B", and no other roles give an empty string.
            foreach (var official in clientOfficials)
            {
                stringBuilder.Append(official.OfficialTypeFk == (int)otherTypeEnum ? official.CustomText : official.OfficialType.Name);
                stringBuilder.Append(',');
            }

            return stringBuilder.ToString().TrimEnd(',');
        }

        private string GetOfficialPositionIncludeContactPerson(Cyvevia.Bureau.Data.Entities.Impl.Person client, Cyvevia.Bureau.Data.Entities.Impl.ClientOfficial clientOfficial)
        {
            // Same as GetOfficialPosition, but it keeps the contact-person role, so the text for a
            // selected contact includes at least the entry for that role.
            var clientOfficials = client.Officials.Where(x => x.OfficialFk == clientOfficial.OfficialFk);
            var stringBuilder = new StringBuilder();
            foreach (var official in clientOfficials)
            {
                stringBuilder.Append(official.OfficialTypeFk == (int)otherTypeEnum ? official.CustomText : official.OfficialType.Name);
                stringBuilder.Append(',');
            }

            return stringBuilder.ToString().TrimEnd(',');
        }
        #endregion
    }
}
