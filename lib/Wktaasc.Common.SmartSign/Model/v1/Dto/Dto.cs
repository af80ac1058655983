/*
 * Carries input for the repositories' mutations and, in one case, file results back from the
 * service. ParticipantRepository, SigningRepository and UserRepository pass these objects whole as
 * the GraphQL input variable. FileRepository instead builds its own input from a DocumentFileDto
 * and reads its stream itself. GetFilesOfDocumentAsync also fills DocumentFileDto instances for
 * returned files.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Wktaasc.Common.SmartSign.Model.v1.Dto
{
    public class SigningFlowCreateDto
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Language Language { get; set; }
        public DateTime ExpiresAt { get; set; }
    }

    public class ParticipantCreateDto
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public SignMethod Method { get; set; }
        public Language Language { get; set; }
        public OrganizationRoleType OrganizationRoleType { get; set; }
        public string Phone { get; set; }
        public string PhoneCountryCode { get; set; }
        public ParticipantDocumentOrder Order { get; set; }
        public ParticipantDocumentRole ParticipantDocumentRole { get; set; }
    }

    /// <summary>
    /// A participant who only receives the flow's documents (a copy recipient).
    /// </summary>
    public class ParticipantCreateViewerDto
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Language Language { get; set; }
    }

    public class ParticipantDocumentDto
    {
        public ParticipantDocumentOrder Order { get; set; }
        public ParticipantDocumentRole Role { get; set; }
        public OrganizationRoleType OrganizationRoleType { get; set; }
        public SignMethod Method { get; set; }
    }

    /// <summary>
    /// A file to add to the signing-flow document Id. The repository reads FileStream to its end and closes it.
    /// </summary>
    public class DocumentFileDto
    {
        /// <summary>
        /// Holds the document's id, not a file's id. AddFileToSigningFlowAsync sends it as
        /// documentId, and GetFilesOfDocumentAsync sets it to the document that was queried.
        /// </summary>
        public int Id { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Sent as its wire name, for example Document becomes "DOCUMENT". It is not filled when
        /// files are read back, so those dtos hold DOCUMENT, the zero value.
        /// </summary>
        public DocumentFileType DocumentType { get; set; }
        /// <summary>
        /// The stream never appears in the dto's JSON form; FileRepository sends its bytes as a
        /// separate base64 value.
        /// </summary>
        [JsonIgnore]
        public Stream FileStream { get; set; }
    }

    public class MessageTemplateCreateDto
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Subject { get; set; }
        public MessageTemplateType Type { get; set; }
    }
}
