using System;
using System.Configuration;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Wktaasc.Common.SmartSign.Abstractions;
using Wktaasc.Common.SmartSign.Client;

namespace Wktaasc.Common.SmartSign
{
    /// <summary>
    /// A session with the signing service's GraphQL endpoint. Creating it does not connect;
    /// ConnectAsync logs in and keeps the token that the later operations carry.
    /// </summary>
    public class Connection : IConnection
    {
        /// <summary>
        /// The setting (appSettings key, else environment variable) that replaces the endpoint the caller names,
        /// e.g. to point the client at a test service on this machine.
        /// </summary>
        public const string EndpointSettingName = "SmartSignEndpoint";

        private GraphQLClient _client;
        private string _token;

        private Connection(string endpoint)
        {
            Endpoint = endpoint;
        }

        public string Endpoint { get; }

        public static IConnection CreateConnection(string url)
        {
            var configured = ConfigurationManager.AppSettings[EndpointSettingName];
            if (string.IsNullOrEmpty(configured))
                configured = Environment.GetEnvironmentVariable(EndpointSettingName);
            var endpoint = string.IsNullOrEmpty(configured) ? url : configured;
            if (string.IsNullOrEmpty(endpoint))
                throw new ArgumentNullException(nameof(url));
            return new Connection(endpoint);
        }

        public async Task ConnectAsync(string clientKey, string password, int timeoutSeconds)
        {
            _client?.Dispose();
            _client = new GraphQLClient(Endpoint, TimeSpan.FromSeconds(timeoutSeconds > 0 ? timeoutSeconds : 100));
            _token = null;
            var data = await _client.PostAsync(
                "mutation Login($clientKey: String!, $password: String!) { login(clientKey: $clientKey, password: $password) { token } }",
                new { clientKey, password }, null);
            var token = (string)data?["login"]?["token"];
            if (string.IsNullOrEmpty(token))
                throw new InvalidOperationException("SmartSign: the login gave no token.");
            _token = token;
        }

        public async Task DisconnectAsync()
        {
            if (_client == null)
                return;
            try
            {
                if (_token != null)
                    await _client.PostAsync("mutation Logout { logout }", null, _token);
            }
            finally
            {
                _token = null;
                _client.Dispose();
                _client = null;
            }
        }

        public Task<JToken> SendAsync(string query, object variables)
        {
            if (_client == null || _token == null)
                throw new InvalidOperationException("SmartSign: the connection is not open.");
            return _client.PostAsync(query, variables, _token);
        }
    }
}
