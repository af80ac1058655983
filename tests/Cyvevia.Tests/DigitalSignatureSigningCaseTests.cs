using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading.Tasks;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory.Impl;
using Microsoft.Practices.Unity;
using Newtonsoft.Json.Linq;
using SmartSignStandIn;
using Wktaasc.Common.SmartSign;
using Wktaasc.Common.SmartSign.Model.v1.Enums;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// Building a signing case from documents and signers through the Danish SmartSign service, against the
    /// local stand-in of the signature service; the endpoint setting points the service at this machine.
    /// </summary>
    [Collection("SmartSign")]
    public class DigitalSignatureSigningCaseTests : IDisposable
    {
        /// <summary>
        /// The key and secret must match the credentials registered in the constructor.
        /// </summary>
        private readonly SmartSignStandInServer _server = new SmartSignStandInServer("bureau-key", "bureau-secret");
        private readonly SetupConfigurator _configurator;
        /// <summary>
        /// Each test instance gets its own folder, and Dispose deletes it along with its contents.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "signing-case-" + Guid.NewGuid().ToString("N"));

        public DigitalSignatureSigningCaseTests()
        {
            Environment.SetEnvironmentVariable(Connection.EndpointSettingName, _server.Endpoint);
            Directory.CreateDirectory(_folder);
            // A bare container is enough here because the SmartSign service only needs the
            // credentials.
            var container = new UnityContainer();
            container.RegisterInstance<IAppServices>(SmartSignCredentials.For("bureau-key", "bureau-secret"));
            _configurator = new SetupConfigurator(container);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Connection.EndpointSettingName, null);
            _server.Dispose();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public async Task A_danish_case_uploads_its_documents_places_its_signers_and_is_sent()
        {
            var service = new DKSmartSignService(_configurator);
            // When the account has no template, the service creates a default one, so exactly one
            // exists here.
            var template = (await service.GetMessageTemplates()).Single();
            var docType = new DKSmartSignDocumentFactory().GetSmartSignDocumentTypes().First(t => t.DocumentType == DocumentType.BFAnnualReport);
            // The places are the signature spots of all signee groups, in order. places[0] and
            // places.Last() are different spots.
            var places = docType.SigneeGroups.SelectMany(g => g.ParticipantDocuments).ToList();
            var expires = DateTime.Now.AddDays(14);

            // Anne's first e-mail has surrounding spaces and her second does not, so she is one
            // participant only after trimming. Bo shares Anne's first place.
            var flow = await service.CreateSigningFlow("Årsrapport 2029", template.Id, docType, expires, true,
                new List<IDigitalSignatureDocumentModel> { Document("report.pdf", 1, 2, 3), Document("appendix.pdf", 4) },
                new List<IDigitalSignatureSignerModel>
                {
                    Signer("Anne", "Holm", " anne@client.example ", places[0]),
                    Signer("Bo", "Lund", "bo@client.example", places[0]),
                    Signer("Anne", "Holm", "anne@client.example", places.Last()),
                },
                new List<IDigitalSignatureCopyRecipientModel> { CopyRecipient("Revisor", "Kopi", "copy@bureau.example") });

            // Ready shows the flow was sent, where a newly created flow is Draft.
            Assert.Equal(SigningFlowStatus.Ready, flow.Status);
            var stored = _server.Flows.Single();
            var document = (JObject)stored["documents"].Single();
            Assert.Equal("BFANNUALREPORT", (string)document["type"]);
            Assert.Equal(template.Description, (string)stored["description"]);
            // Files are kept per document id, in the order they were uploaded.
            Assert.Equal(new[] { "report.pdf", "appendix.pdf" }, _server.Files[(int)document["id"]].Select(f => f.Key));
            Assert.Equal(new byte[] { 1, 2, 3 }, _server.Files[(int)document["id"]][0].Value);

            // The service's own empty place is removed; a signer whose e-mail came before gets a second place
            // on the same participant instead of a second participant.
            var signerPlaces = document["participantDocuments"].ToList();
            // There is one place per signer entry, including Anne's two.
            Assert.Equal(3, signerPlaces.Count);
            var participants = stored["participants"].ToList();
            Assert.Equal(new[] { "anne@client.example", "bo@client.example", "copy@bureau.example" }, participants.Select(p => (string)p["email"]));
            // Anne's second entry points at the participant made for her first entry.
            Assert.Equal((int)participants[0]["id"], (int)signerPlaces[2]["participantId"]);
            // The copy recipient is added as a viewer and also appears among the participants.
            Assert.Equal("copy@bureau.example", (string)_server.Calls("addViewer").Single().Variables["input"]["email"]);

            Assert.True((bool)stored["smsVerification"]);
            Assert.Equal("Penneo", (string)stored["tags"].Single());
            // The two service calls each open their own session and close it.
            Assert.Equal(2, _server.Calls("login").Count());
            Assert.Equal(2, _server.Calls("logout").Count());
        }

        [Fact]
        public async Task The_default_message_template_is_created_once_when_the_account_has_none()
        {
            var service = new DKSmartSignService(_configurator);

            var first = await service.GetMessageTemplates();
            var second = await service.GetMessageTemplates();

            Assert.Equal("Default", first.Single().Name);
            // The second call finds the template that the first call created.
            Assert.Equal(first.Single().Id, second.Single().Id);
            // createMessageTemplate is called once even though GetMessageTemplates runs twice.
            Assert.Single(_server.Calls("createMessageTemplate"));
        }

        private IDigitalSignatureDocumentModel Document(string fileName, params byte[] content)
        {
            var path = Path.Combine(_folder, fileName);
            File.WriteAllBytes(path, content);
            return new DigitalSignatureDocumentModel(_configurator) { FullDocumentPath = path };
        }

        private IDigitalSignatureSignerModel Signer(string name, string surname, string email, ParticipantDocument place)
        {
            var signer = new DigitalSignatureSignerModel(_configurator) { ParticipantInfo = place };
            signer.NameB.Value = name;
            signer.SurnameB.Value = surname;
            signer.EmailB.Value = email;
            signer.PhoneNumberB.Value = "12345678";
            signer.CountryCodeB.Value = "+45";
            return signer;
        }

        private IDigitalSignatureCopyRecipientModel CopyRecipient(string name, string surname, string email)
        {
            var recipient = new DigitalSignatureCopyRecipientModel(_configurator);
            recipient.NameB.Value = name;
            recipient.SurnameB.Value = surname;
            recipient.EmailB.Value = email;
            return recipient;
        }

        /// <summary>The two credential members of IAppServices the SmartSign services read; any other call fails.</summary>
        internal sealed class SmartSignCredentials : RealProxy
        {
            private readonly string _key;
            private readonly string _password;

            private SmartSignCredentials(string key, string password) : base(typeof(IAppServices))
            {
                _key = key;
                _password = password;
            }

            public static IAppServices For(string key, string password)
            {
                return (IAppServices)new SmartSignCredentials(key, password).GetTransparentProxy();
            }

            /// <summary>
            /// Property getters arrive as get_ method names. Any other IAppServices member throws
            /// NotSupportedException, so a new dependency on it shows up as a failure.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                switch (call.MethodName)
                {
                    case "get_SmartSignWebApiClientKey":
                        return new ReturnMessage(_key, null, 0, call.LogicalCallContext, call);
                    case "get_SmartSignWebApiPassword":
                        return new ReturnMessage(_password, null, 0, call.LogicalCallContext, call);
                    default:
                        return new ReturnMessage(new NotSupportedException(call.MethodName), call);
                }
            }
        }
    }
}
