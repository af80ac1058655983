/*
 * Every flow operation selects SigningFlowFields, so each returned flow carries its id, name,
 * description, status, expiry, tags and documents with their participant places and signee groups.
 * The three CreateSigningFlow overloads are chosen by the element type of the list. Each turns its
 * structs into their Value strings, adds the matching country code and hands off to Create. SMS
 * enable and disable share SetSmsVerification.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// Signing flows: list, read, create, SMS verification and sending the invitations.
    /// </summary>
    public class SigningRepository : ISigningRepository
    {
        private readonly IConnection _connection;

        private SigningRepository(IConnection connection)
        {
            _connection = connection;
        }

        public static ISigningRepository GetInstance(IConnection connection)
        {
            return new SigningRepository(connection);
        }

        public async Task<SigningFlowPagination> GetSigningFlows()
        {
            var data = await _connection.SendAsync(
                "query SigningFlows { signingFlows { entries { ...SigningFlowFields } } } " + Fragments.SigningFlow, null);
            // GetSigningFlows is the one method that replaces a missing reply with an empty
            // pagination; the other reads give null.
            return SmartSignJson.Map<SigningFlowPagination>(data?["signingFlows"]) ?? new SigningFlowPagination();
        }

        public async Task<SigningFlow> GetSigningFlow(int signingFlowId)
        {
            var data = await _connection.SendAsync(
                "query SigningFlow($id: Int!) { signingFlow(id: $id) { ...SigningFlowFields } } " + Fragments.SigningFlow,
                new { id = signingFlowId });
            return SmartSignJson.Map<SigningFlow>(data?["signingFlow"]);
        }

        public Task<SigningFlow> CreateSigningFlow(SigningFlowCreateDto signingFlow, List<DkDocumentType> documentTypes)
        {
            // A DocumentType converts implicitly to these structs, for example BFAnnualReport
            // becomes "BFANNUALREPORT". A null list throws ArgumentNullException here from Select.
            return Create(signingFlow, "DK", documentTypes.Select(x => x.Value));
        }

        public Task<SigningFlow> CreateSigningFlow(SigningFlowCreateDto signingFlow, List<NoDocumentType> documentTypes)
        {
            return Create(signingFlow, "NO", documentTypes.Select(x => x.Value));
        }

        public Task<SigningFlow> CreateSigningFlow(SigningFlowCreateDto signingFlow, List<SeDocumentType> documentTypes)
        {
            return Create(signingFlow, "SE", documentTypes.Select(x => x.Value));
        }

        /// <summary>
        /// The country code is sent as a string next to the type names. The Select is deferred
        /// until ToList below, so the list the variables hold is built once at send time.
        /// </summary>
        private async Task<SigningFlow> Create(SigningFlowCreateDto signingFlow, string country, IEnumerable<string> documentTypes)
        {
            var data = await _connection.SendAsync(
                "mutation CreateSigningFlow($input: SigningFlowCreateInput!, $country: String!, $documentTypes: [String!]!) " +
                "{ createSigningFlow(input: $input, country: $country, documentTypes: $documentTypes) { ...SigningFlowFields } } " + Fragments.SigningFlow,
                new { input = signingFlow, country, documentTypes = documentTypes.ToList() });
            return SmartSignJson.Map<SigningFlow>(data?["createSigningFlow"]);
        }

        public Task<SigningFlow> SmsVerificationEnable(int signingFlowId)
        {
            return SetSmsVerification(signingFlowId, true);
        }

        public Task<SigningFlow> SmsVerificationDisable(int signingFlowId)
        {
            return SetSmsVerification(signingFlowId, false);
        }

        /// <summary>
        /// Both public methods route here; the flag is sent as a GraphQL Boolean, and the result is
        /// the flow as the reply gives it.
        /// </summary>
        private async Task<SigningFlow> SetSmsVerification(int signingFlowId, bool enabled)
        {
            var data = await _connection.SendAsync(
                "mutation SmsVerification($id: Int!, $enabled: Boolean!) { setSmsVerification(signingFlowId: $id, enabled: $enabled) { ...SigningFlowFields } } " + Fragments.SigningFlow,
                new { id = signingFlowId, enabled });
            return SmartSignJson.Map<SigningFlow>(data?["setSmsVerification"]);
        }

        public async Task<SigningFlow> SendInvitationSigningFlow(int signingFlowId)
        {
            var data = await _connection.SendAsync(
                "mutation SendInvitation($id: Int!) { sendInvitation(signingFlowId: $id) { ...SigningFlowFields } } " + Fragments.SigningFlow,
                new { id = signingFlowId });
            return SmartSignJson.Map<SigningFlow>(data?["sendInvitation"]);
        }
    }
}
