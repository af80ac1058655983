/*
 * Holds the GraphQL fragment definitions that operations append after their own text so they can
 * spread them. SigningFlow already ends with the ParticipantDocument definition, because it
 * spreads ParticipantDocumentFields twice. An operation must therefore append only
 * Fragments.SigningFlow, since GraphQL rejects a document that defines one fragment name twice.
 */
namespace Wktaasc.Common.SmartSign.Repositories
{
    /// <summary>
    /// The GraphQL selections the repositories read their replies with.
    /// </summary>
    internal static class Fragments
    {
        internal const string ParticipantDocument = "fragment ParticipantDocumentFields on ParticipantDocument { id order role organizationRoleType }";

        internal const string Participant = "fragment ParticipantFields on Participant { id email firstName lastName }";

        internal const string SigningFlow =
            "fragment SigningFlowFields on SigningFlow { id name description status expiresAt tags " +
            "documents { id participantDocuments { ...ParticipantDocumentFields } " +
            "signeeGroups { order participantDocuments { ...ParticipantDocumentFields } } } } " +
            ParticipantDocument;
    }
}
