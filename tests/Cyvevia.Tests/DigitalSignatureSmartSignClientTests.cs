using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SmartSignStandIn;
using Wktaasc.Common.SmartSign;
using Wktaasc.Common.SmartSign.Model.v1.Dto;
using Wktaasc.Common.SmartSign.Model.v1.Enums;
using Wktaasc.Common.SmartSign.Repositories;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The SmartSign client library against the local stand-in of the signature service; the endpoint
    /// setting points the client at this machine.
    /// </summary>
    [Collection("SmartSign")]
    public class DigitalSignatureSmartSignClientTests : IDisposable
    {
        private const string Unreachable = "https://signing-service.invalid/graphql";
        /// <summary>
        /// A new server is made for each test instance. It accepts only this key and secret, which
        /// is what A_refused_login_throws relies on.
        /// </summary>
        private readonly SmartSignStandInServer _server = new SmartSignStandInServer("key-1", "secret-1");

        public DigitalSignatureSmartSignClientTests()
        {
            // The variable is process-wide, which is why the class is in a collection and Dispose
            // resets it.
            Environment.SetEnvironmentVariable(Connection.EndpointSettingName, _server.Endpoint);
        }

        public void Dispose()
        {
            // Clearing the variable before stopping the server keeps a later test from picking up
            // this test's endpoint.
            Environment.SetEnvironmentVariable(Connection.EndpointSettingName, null);
            _server.Dispose();
        }

        [Fact]
        public async Task Connect_logs_in_and_later_operations_carry_the_token_until_disconnect()
        {
            // Each test makes its own connection, so no login token carries over from one test to
            // the next.
            var connection = Connection.CreateConnection(Unreachable);
            await connection.ConnectAsync("key-1", "secret-1", 10);
            var settings = await UserRepository.GetInstance(connection).GetDocumentSettings();
            await connection.DisconnectAsync();

            Assert.Equal(30f, settings.ExpiryDays);
            var login = _server.Calls("login").Single();
            // The login request carries the client key as the clientKey variable.
            Assert.Equal("key-1", (string)login.Variables["clientKey"]);
            Assert.NotNull(_server.Calls("documentSettings").Single().Token);
            // The documentSettings call and the logout call carry the same token, so the token
            // from login is attached to every call until disconnect.
            Assert.Equal(_server.Calls("documentSettings").Single().Token, _server.Calls("logout").Single().Token);
            // After DisconnectAsync the connection has no token, and a repository call on it
            // throws instead of going out unauthenticated.
            await Assert.ThrowsAsync<InvalidOperationException>(() => UserRepository.GetInstance(connection).GetDocumentSettings());
        }

        [Fact]
        public async Task A_refused_login_throws()
        {
            var connection = Connection.CreateConnection(Unreachable);
            var error = await Assert.ThrowsAsync<InvalidOperationException>(() => connection.ConnectAsync("key-1", "wrong", 10));
            Assert.Contains("Invalid client key or password", error.Message);
        }

        [Fact]
        public async Task CreateSigningFlow_sends_the_flow_and_types_and_maps_the_reply()
        {
            var connection = Connection.CreateConnection(Unreachable);
            await connection.ConnectAsync("key-1", "secret-1", 10);
            var expires = new DateTime(2030, 5, 1, 12, 0, 0, DateTimeKind.Utc);

            var flow = await SigningRepository.GetInstance(connection).CreateSigningFlow(
                new SigningFlowCreateDto { Name = "Årsrapport 2029", Description = "d", Language = Language.De, ExpiresAt = expires },
                new List<DkDocumentType> { DocumentType.BFAnnualReport });

            var sent = _server.Calls("createSigningFlow").Single().Variables;
            // No country is passed to CreateSigningFlow, yet DK is sent, so the client supplies it
            // for this list of document types.
            Assert.Equal("DK", (string)sent["country"]);
            // Enum members go out as their upper-cased names: BFAnnualReport becomes
            // "BFANNUALREPORT" and Language.De becomes "DE".
            Assert.Equal(new[] { "BFANNUALREPORT" }, sent["documentTypes"].Select(x => (string)x));
            Assert.Equal("DE", (string)sent["input"]["language"]);
            // The non-ASCII name must reach the service unchanged.
            Assert.Equal("Årsrapport 2029", (string)sent["input"]["name"]);

            Assert.True(flow.Id > 0);
            Assert.Equal(SigningFlowStatus.Draft, flow.Status);
            // The reply's ExpiresAt is converted to UTC before comparing, so the check holds
            // whatever DateTimeKind the mapped value has.
            Assert.Equal(expires, flow.ExpiresAt.Value.ToUniversalTime());
            var place = flow.Documents.Single().ParticipantDocuments.Single();
            Assert.Equal(ParticipantDocumentOrder.First, place.Order);
            Assert.Equal(ParticipantDocumentRole.Signatory, place.Role);
            Assert.Equal(OrganizationRoleType.None, place.OrganizationRoleType);
            Assert.Equal(ParticipantDocumentOrder.Group1, flow.Documents[0].SigneeGroups.Single().Order);
        }

        [Fact]
        public async Task AddFileToSigningFlow_uploads_the_whole_file_and_closes_the_stream()
        {
            var connection = Connection.CreateConnection(Unreachable);
            await connection.ConnectAsync("key-1", "secret-1", 10);
            var flow = await SigningRepository.GetInstance(connection).CreateSigningFlow(
                new SigningFlowCreateDto { Name = "n" }, new List<DkDocumentType> { DkDocumentType.MEMQ2 });
            // 70000 bytes of i * 7 wrapped to a byte make a repeating but non-constant pattern, so
            // a short, duplicated or misordered upload would not compare equal.
            var content = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
            var stream = new MemoryStream(content);

            await FileRepository.GetInstance(connection).AddFileToSigningFlowAsync(new DocumentFileDto
            {
                Id = flow.Documents[0].Id, FileName = "a.pdf", DocumentType = DocumentFileType.Document, FileStream = stream,
            });

            var stored = _server.Files[flow.Documents[0].Id].Single();
            Assert.Equal("a.pdf", stored.Key);
            Assert.Equal(content, stored.Value);
            // DocumentFileType.Document is sent as "DOCUMENT".
            Assert.Equal("DOCUMENT", (string)_server.Calls("addFileToDocument").Single().Variables["input"]["documentType"]);
            // A disposed MemoryStream reports CanRead false, so this shows the upload disposes the
            // caller's stream.
            Assert.False(stream.CanRead);
        }

        [Fact]
        public async Task GetFilesOfDocument_reads_back_each_file_of_the_document_with_its_content()
        {
            var connection = Connection.CreateConnection(Unreachable);
            await connection.ConnectAsync("key-1", "secret-1", 10);
            var flow = await SigningRepository.GetInstance(connection).CreateSigningFlow(
                new SigningFlowCreateDto { Name = "n" }, new List<DkDocumentType> { DkDocumentType.MEMQ2 });
            var files = FileRepository.GetInstance(connection);
            var documentId = flow.Documents[0].Id;
            // A new document starts with no files, and the client returns an empty list rather
            // than null.
            Assert.Empty(await files.GetFilesOfDocumentAsync(documentId));
            await files.AddFileToSigningFlowAsync(new DocumentFileDto { Id = documentId, FileName = "a.pdf", FileStream = new MemoryStream(new byte[] { 1, 2, 3 }) });
            await files.AddFileToSigningFlowAsync(new DocumentFileDto { Id = documentId, FileName = "b.pdf", FileStream = new MemoryStream(new byte[] { 4 }) });

            var read = await files.GetFilesOfDocumentAsync(documentId);

            // Files come back in the order they were added.
            Assert.Equal(new[] { "a.pdf", "b.pdf" }, read.Select(f => f.FileName));
            // The content comes back as a MemoryStream holding the stored bytes.
            Assert.Equal(new byte[] { 1, 2, 3 }, ((MemoryStream)read[0].FileStream).ToArray());
            Assert.Equal(documentId, (int)_server.Calls("documentFiles").Last().Variables["documentId"]);
            await Assert.ThrowsAsync<InvalidOperationException>(() => files.GetFilesOfDocumentAsync(documentId + 999));
        }

        [Fact]
        public async Task Message_templates_are_created_and_read_back_with_their_ids()
        {
            var connection = Connection.CreateConnection(Unreachable);
            await connection.ConnectAsync("key-1", "secret-1", 10);
            var users = UserRepository.GetInstance(connection);

            Assert.Empty(await users.GetMessageTemplates());
            await users.CreateMessageTemplate(new MessageTemplateCreateDto { Name = "Standard", Description = "Please sign", Subject = "Signing", Type = MessageTemplateType.SigningFlow });
            var template = (await users.GetMessageTemplates()).Single();

            Assert.True(template.Id > 0);
            Assert.Equal("Standard", template.Name);
            Assert.Equal("Please sign", template.Description);
            // MessageTemplateType.SigningFlow goes out as "SIGNING", so this enum does not follow
            // the plain upper-cased name rule seen for the other enums.
            Assert.Equal("SIGNING", (string)_server.Calls("createMessageTemplate").Single().Variables["input"]["type"]);
        }
    }
}
