using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Wktaasc.Common.SmartSign.Abstractions
{
    /// <summary>
    /// A session with the signing service: log in, send GraphQL operations, log out.
    /// </summary>
    public interface IConnection
    {
        /// <summary>
        /// The GraphQL endpoint the operations are posted to.
        /// </summary>
        string Endpoint { get; }

        /// <summary>
        /// Logs in with the client key and password; timeoutSeconds bounds every request of the session.
        /// </summary>
        Task ConnectAsync(string clientKey, string password, int timeoutSeconds);

        Task DisconnectAsync();

        /// <summary>
        /// Posts one GraphQL operation and returns the "data" member of the reply; a reply with errors throws.
        /// </summary>
        Task<JToken> SendAsync(string query, object variables);
    }
}
