/*
 * Reads the account's message templates and document settings, and creates templates. Each call
 * sends one query or mutation and maps the named reply field through SmartSignJson.Map. A missing
 * field therefore gives null rather than an empty list or default settings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Wktaasc.Common.SmartSign.Abstractions;
using Wktaasc.Common.SmartSign.Abstractions.v1;
using Wktaasc.Common.SmartSign.Model;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Wktaasc.Common.SmartSign.Model.v1.Dto;

namespace Wktaasc.Common.SmartSign.Repositories
{
    /// <summary>
    /// The account's message templates and document settings.
    /// </summary>
    public class UserRepository : IUserRepository
    {
        /// <summary>
        /// The selection set is appended after the field name, so template listing and creation
        /// read the same four fields.
        /// </summary>
        private const string TemplateFields = "{ id name description subject }";

        private readonly IConnection _connection;

        private UserRepository(IConnection connection)
        {
            _connection = connection;
        }

        public static IUserRepository GetInstance(IConnection connection)
        {
            return new UserRepository(connection);
        }

        public async Task<List<MessageTemplate>> GetMessageTemplates()
        {
            var data = await _connection.SendAsync("query MessageTemplates { messageTemplates " + TemplateFields + " }", null);
            // A missing messageTemplates field gives null, not an empty list, unlike
            // GetSigningFlows.
            return SmartSignJson.Map<List<MessageTemplate>>(data?["messageTemplates"]);
        }

        public async Task<MessageTemplate> CreateMessageTemplate(MessageTemplateCreateDto messageTemplate)
        {
            var data = await _connection.SendAsync(
                "mutation CreateMessageTemplate($input: MessageTemplateCreateInput!) { createMessageTemplate(input: $input) " + TemplateFields + " }",
                new { input = messageTemplate });
            return SmartSignJson.Map<MessageTemplate>(data?["createMessageTemplate"]);
        }

        public async Task<DocumentSettings> GetDocumentSettings()
        {
            // Only expiryDays is requested, so any other member of the returned settings keeps its
            // default.
            var data = await _connection.SendAsync("query DocumentSettings { documentSettings { expiryDays } }", null);
            return SmartSignJson.Map<DocumentSettings>(data?["documentSettings"]);
        }
    }
}
