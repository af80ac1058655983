/*
 * Looks up Norwegian organizations by their nine-digit number through a SOAP register service and
 * turns the XML reply into a Dto.AkReg. GetDataBySsn asks the service for board and key-person
 * details. CheckResponseStatus scans the reply for the AkReg element, and StatusChecker turns any
 * status other than OK into an exception before the reply is deserialized. Updating a person is
 * handed to NO_PersonSsnQuery.
 */
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Base.akRegService;
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Cyvevia.Bureau.Base.Services.AkReg.Impl
{
    class NO_SsnServiceQuery : SsnServiceQueryBase<Dto.AkReg>, INO_AkRegSsnQuery
    {
        private readonly SetupConfiguration.ISetupConfigurator _config;

        public NO_SsnServiceQuery(SetupConfiguration.ISetupConfigurator config)
        {
            _config = config;
        }

        /// <summary>
        /// Fills the person from the register through the Norwegian person query.
        /// </summary>
        public void Do(Bureau.Data.Entities.Impl.Person client, Bureau.Data.Contexts.IBureauDbContext context)
        {
            new NO_PersonSsnQuery(_config).Do(client, context);
        }

        public bool IsValidSsnForQuery(Bureau.Data.Entities.Impl.Person client)
        {
            return IsValidSsnForQuery(client.Ssn);
        }

        protected override Dto.AkReg GetDataBySsn(string ssn)
        {
                // A new binding and client are created on every lookup. The session, user and
                // organization identifiers are fixed values sent with each call.
                var binding = new BasicHttpsBinding();
                var endPointing = new EndpointAddress("https://webservices.example/AkReg/AkRegService.dll/soap/IAkReg");
                string sessionGuid = "<session-guid>";
                string userGuid = "<user-guid>";
                string orgID = "<org-id>";
                var akRegClient = new AkRegClient(binding, endPointing);
                // Only board and key-person details are requested, so other detail groups are
                // absent from the reply.
                TAkRegCompanyDetail[] tAkRegCompanyDetail = { TAkRegCompanyDetail.cdBoard, TAkRegCompanyDetail.cdKeyPersons };
                var result = akRegClient.GetCompanyDetailsByOrgNo(sessionGuid, userGuid, orgID, ssn, tAkRegCompanyDetail);
                // The status is checked before deserializing, so an error reply raises its status
                // message rather than a serializer error.
                CheckResponseStatus(result);

                var xmlSerializer = new XmlSerializer(typeof(Dto.AkReg));
                var akReg = (Dto.AkReg)xmlSerializer.Deserialize(new StringReader(result));

                return akReg;
        }

        private void CheckResponseStatus(string xmlData)
        {
            var xmlReader = new XmlTextReader(new StringReader(xmlData));
            // With no resolver, the reader does not fetch external DTDs or entities that the reply
            // refers to.
            xmlReader.XmlResolver = null;
            // Reads forward to the first node named AkReg, compared without regard to case, and
            // lets its Status attribute decide the outcome. A reply without such a node ends in a
            // FormatException.
            while (xmlReader.Read())
            {
                if ("AkReg".Equals(xmlReader.Name, StringComparison.OrdinalIgnoreCase))
                {
                    StatusChecker(xmlReader.GetAttribute("Status"));
                    return;
                }
            }
            throw new FormatException();
        }

        private void StatusChecker(string status)
        {
            // Matching is exact and case-sensitive. Only OK returns normally; a missing Status
            // attribute (null) or any unlisted value falls to the default and throws.
            switch (status)
            {
                case "InvalidSystem":
                case "InvalidModule":
                    // Each known status becomes a Norwegian message for the user, thrown as a
                    // plain Exception, so callers can only tell them apart by message text.
                    throw new Exception("Systemet du bruker har ikke tilgang til denne tjenesten");
                case "AccessDenied":
                    throw new Exception("Du har ikke tilgang til denne tjenesten");
                case "UseExceeded":
                    throw new Exception("Du har gjort for mange søk. Prøv igjen senere");
                case "InternalError":
                    throw new Exception("En feil oppsto under oppslaget:");
                case "NotFound":
                    throw new Exception("Ingen organisasjoner funnet");
                case "MultipleFound":
                    throw new Exception("Oppslaget returnerte flere organisasjoner. Utvid søkebegrepet");
                case "TooManyFound":
                    throw new Exception("Oppslaget returnerte for mange organisasjoner. Utvid søkebegrepet");
                case "InvalidCriteria":
                    throw new Exception("Ugyldig kriterie: ");
                case "Unknown":
                    throw new Exception("En ukjent feil oppsto under oppslaget");
                case "OK":
                    return;
                default:
                    throw new Exception("Not defined error");
            }
        }

        protected override string PrepareSsnForQuery(string ssn)
        {
            if (!string.IsNullOrEmpty(ssn))
            {
                // Only spaces are removed, so "123 456 789" becomes "123456789"; null or empty
                // input is returned unchanged.
                return ssn.Replace(" ", string.Empty);
            }

            return ssn;
        }

        public override bool IsValidSsnForQuery(string ssn)
        {
            ssn = PrepareSsnForQuery(ssn);
            int n;
            var isNumeric = int.TryParse(ssn, out n);
            // Any nine-digit string fits in an int (at most 999999999), so "123456789" passes.
            // Eight or ten digits fail, and so does null.
            return isNumeric && ssn.Length == 9;
        }

        protected override string SsnValidation_Error => "Informasjon kan kun hentes på org.nr (9-siffer)";

    }
}
