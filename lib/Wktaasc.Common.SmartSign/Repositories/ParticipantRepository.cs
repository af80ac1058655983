/*
 * Each method sends one GraphQL mutation over the shared connection and maps the reply field named
 * after the mutation with SmartSignJson.Map. A missing field therefore gives null, or false for
 * the boolean result. Participant results are read through ParticipantFields (id, email, first and
 * last name) and participant places through ParticipantDocumentFields. The two
 * AddParticipantToFlowAsync overloads share AddParticipant and differ only in whether a
 * participant place id is sent.
 */
using System.Threading.Tasks;
using Wktaasc.Common.SmartSign.Abstractions;
using Wktaasc.Common.SmartSign.Abstractions.v1;
using Wktaasc.Common.SmartSign.Model;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Wktaasc.Common.SmartSign.Model.v1.Dto;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Wktaasc.Common.SmartSign.Repositories
{
    /// <summary>
    /// Participants of a signing flow: signers on a document's places and viewers of the whole flow.
    /// </summary>
    public class ParticipantRepository : IParticipantRepository
    {
        private readonly IConnection _connection;

        private ParticipantRepository(IConnection connection)
        {
            _connection = connection;
        }

        public static IParticipantRepository GetInstance(IConnection connection)
        {
            return new ParticipantRepository(connection);
        }

        /// <summary>
        /// Adds a new signer to the document; the service makes a participant place from the dto's order and roles.
        /// </summary>
        public Task<Participant> AddParticipantToFlowAsync(ParticipantCreateDto participant, int signingFlowId, int documentId)
        {
            return AddParticipant(participant, signingFlowId, documentId, null);
        }

        /// <summary>
        /// Adds a new signer to the document, on the existing participant place participantDocumentId.
        /// </summary>
        public Task<Participant> AddParticipantToFlowAsync(ParticipantCreateDto participant, int signingFlowId, int documentId, int participantDocumentId)
        {
            return AddParticipant(participant, signingFlowId, documentId, participantDocumentId);
        }

        /// <summary>
        /// The nullable id matches the optional $participantDocumentId: Int. Null goes out as a
        /// GraphQL null, which lets the service make the place from the dto.
        /// </summary>
        private async Task<Participant> AddParticipant(ParticipantCreateDto participant, int signingFlowId, int documentId, int? participantDocumentId)
        {
            var data = await _connection.SendAsync(
                "mutation AddParticipant($signingFlowId: Int!, $documentId: Int!, $participantDocumentId: Int, $input: ParticipantCreateInput!) " +
                "{ addParticipant(signingFlowId: $signingFlowId, documentId: $documentId, participantDocumentId: $participantDocumentId, input: $input) { ...ParticipantFields } } " +
                Fragments.Participant,
                new { signingFlowId, documentId, participantDocumentId, input = participant });
            return SmartSignJson.Map<Participant>(data?["addParticipant"]);
        }

        /// <summary>
        /// Only the two ids are read and sent, so other fields on the passed objects have no
        /// effect. A null argument throws NullReferenceException before anything is sent.
        /// </summary>
        public async Task<Participant> AddExistingParticipantToFlowAsync(Participant participant, int signingFlowId, ParticipantDocument participantDocument)
        {
            var data = await _connection.SendAsync(
                "mutation AddExistingParticipant($signingFlowId: Int!, $participantId: Int!, $participantDocumentId: Int!) " +
                "{ addExistingParticipant(signingFlowId: $signingFlowId, participantId: $participantId, participantDocumentId: $participantDocumentId) { ...ParticipantFields } } " +
                Fragments.Participant,
                new { signingFlowId, participantId = participant.Id, participantDocumentId = participantDocument.Id });
            return SmartSignJson.Map<Participant>(data?["addExistingParticipant"]);
        }

        /// <summary>
        /// The id order here is documentId then participantId, while RemoveParticipantDocument
        /// takes participantDocumentId first. Both ints compile either way, so watch the argument
        /// order.
        /// </summary>
        public async Task<ParticipantDocument> CreateParticipantDocument(int documentId, int participantId, ParticipantDocumentDto participantDocument)
        {
            var data = await _connection.SendAsync(
                "mutation CreateParticipantDocument($documentId: Int!, $participantId: Int!, $input: ParticipantDocumentInput!) " +
                "{ createParticipantDocument(documentId: $documentId, participantId: $participantId, input: $input) { ...ParticipantDocumentFields } } " +
                Fragments.ParticipantDocument,
                new { documentId, participantId, input = participantDocument });
            return SmartSignJson.Map<ParticipantDocument>(data?["createParticipantDocument"]);
        }

        public async Task<bool> RemoveParticipantDocument(int participantDocumentId, int documentId)
        {
            // The mutation returns a scalar, so it has no selection set and no fragment is
            // appended.
            var data = await _connection.SendAsync(
                "mutation RemoveParticipantDocument($participantDocumentId: Int!, $documentId: Int!) " +
                "{ removeParticipantDocument(participantDocumentId: $participantDocumentId, documentId: $documentId) }",
                new { participantDocumentId, documentId });
            return SmartSignJson.Map<bool>(data?["removeParticipantDocument"]);
        }

        /// <summary>
        /// A viewer is tied only to the flow. No document or participant place id is sent.
        /// </summary>
        public async Task<Participant> AddParticipantViewerToFlowAsync(ParticipantCreateViewerDto viewer, int signingFlowId)
        {
            var data = await _connection.SendAsync(
                "mutation AddViewer($signingFlowId: Int!, $input: ParticipantViewerInput!) { addViewer(signingFlowId: $signingFlowId, input: $input) { ...ParticipantFields } } " +
                Fragments.Participant,
                new { signingFlowId, input = viewer });
            return SmartSignJson.Map<Participant>(data?["addViewer"]);
        }
    }
}
