/*
 * Adds one tag to a signing flow with a single mutation and returns the flow from the reply, read
 * through SigningFlowFields, or null when the reply lacks it.
 */
using System.Threading.Tasks;
using Wktaasc.Common.SmartSign.Abstractions;
using Wktaasc.Common.SmartSign.Abstractions.v1;
using Wktaasc.Common.SmartSign.Model;
using Wktaasc.Common.SmartSign.Model.v1.Domain;

namespace Wktaasc.Common.SmartSign.Repositories
{
    public class TagsRepository : ITagsRepository
    {
        private readonly IConnection _connection;

        private TagsRepository(IConnection connection)
        {
            _connection = connection;
        }

        public static ITagsRepository GetInstance(IConnection connection)
        {
            return new TagsRepository(connection);
        }

        /// <summary>
        /// Only signingFlow.Id is sent, and a null flow throws NullReferenceException. The passed
        /// object is not changed, so callers should use the returned flow to see the new tag.
        /// </summary>
        public async Task<SigningFlow> AddTagToSigningFlow(SigningFlow signingFlow, string tag)
        {
            var data = await _connection.SendAsync(
                "mutation AddTag($signingFlowId: Int!, $tag: String!) { addTag(signingFlowId: $signingFlowId, tag: $tag) { ...SigningFlowFields } } " + Fragments.SigningFlow,
                new { signingFlowId = signingFlow.Id, tag });
            return SmartSignJson.Map<SigningFlow>(data?["addTag"]);
        }
    }
}
