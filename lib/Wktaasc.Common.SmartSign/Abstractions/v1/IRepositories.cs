/*
 * Declares the asynchronous repository contracts for the signing API, one interface each for
 * signing flows, user message templates and document settings, files, participants and tags. Every
 * member returns a Task, and identifiers are plain ints supplied by the caller.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Wktaasc.Common.SmartSign.Model.v1.Dto;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Wktaasc.Common.SmartSign.Abstractions.v1
{
    public interface ISigningRepository
    {
        Task<SigningFlowPagination> GetSigningFlows();
        Task<SigningFlow> GetSigningFlow(int signingFlowId);
        /// <summary>
        /// The three CreateSigningFlow overloads differ only in the element type of the
        /// document-type list, so the compiler picks one from the list passed; a bare null argument
        /// would be ambiguous.
        /// </summary>
        Task<SigningFlow> CreateSigningFlow(SigningFlowCreateDto signingFlow, List<DkDocumentType> documentTypes);
        Task<SigningFlow> CreateSigningFlow(SigningFlowCreateDto signingFlow, List<NoDocumentType> documentTypes);
        Task<SigningFlow> CreateSigningFlow(SigningFlowCreateDto signingFlow, List<SeDocumentType> documentTypes);
        Task<SigningFlow> SmsVerificationEnable(int signingFlowId);
        Task<SigningFlow> SmsVerificationDisable(int signingFlowId);
        Task<SigningFlow> SendInvitationSigningFlow(int signingFlowId);
    }

    public interface IUserRepository
    {
        Task<List<MessageTemplate>> GetMessageTemplates();
        Task<MessageTemplate> CreateMessageTemplate(MessageTemplateCreateDto messageTemplate);
        Task<DocumentSettings> GetDocumentSettings();
    }

    public interface IFileRepository
    {
        Task<Document> AddFileToSigningFlowAsync(DocumentFileDto documentFile);
        Task<List<DocumentFileDto>> GetFilesOfDocumentAsync(int documentId);
    }

    public interface IParticipantRepository
    {
        Task<Participant> AddParticipantToFlowAsync(ParticipantCreateDto participant, int signingFlowId, int documentId);
        /// <summary>
        /// Differs from the overload above only by an extra participantDocumentId argument.
        /// </summary>
        Task<Participant> AddParticipantToFlowAsync(ParticipantCreateDto participant, int signingFlowId, int documentId, int participantDocumentId);
        Task<Participant> AddExistingParticipantToFlowAsync(Participant participant, int signingFlowId, ParticipantDocument participantDocument);
        Task<ParticipantDocument> CreateParticipantDocument(int documentId, int participantId, ParticipantDocumentDto participantDocument);
        /// <summary>
        /// Reports its result as a bool rather than returning an entity.
        /// </summary>
        Task<bool> RemoveParticipantDocument(int participantDocumentId, int documentId);
        Task<Participant> AddParticipantViewerToFlowAsync(ParticipantCreateViewerDto viewer, int signingFlowId);
    }

    public interface ITagsRepository
    {
        Task<SigningFlow> AddTagToSigningFlow(SigningFlow signingFlow, string tag);
    }
}
