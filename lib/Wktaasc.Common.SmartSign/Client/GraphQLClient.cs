/*
 * Sends one GraphQL operation per call as a compact JSON POST to a fixed endpoint, optionally with
 * a bearer token. It turns the reply into either the "data" token or an exception. One HttpClient,
 * with the timeout given at construction, serves every call until Dispose.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Wktaasc.Common.SmartSign.Model;

namespace Wktaasc.Common.SmartSign.Client
{
    /// <summary>
    /// Posts GraphQL operations ({"query", "variables"}) as JSON over HTTP and unwraps the reply's "data".
    /// </summary>
    public sealed class GraphQLClient : IDisposable
    {
        private readonly HttpClient _http;
        private readonly string _endpoint;

        public GraphQLClient(string endpoint, TimeSpan timeout)
        {
            _endpoint = endpoint;
            // The timeout bounds each whole request made through this client.
            _http = new HttpClient { Timeout = timeout };
        }

        public async Task<JToken> PostAsync(string query, object variables, string token)
        {
            var body = new JObject { ["query"] = query };
            // Variables are omitted when null and otherwise serialized with the shared serializer.
            if (variables != null)
                body["variables"] = JToken.FromObject(variables, SmartSignJson.Serializer);

            using (var request = new HttpRequestMessage(HttpMethod.Post, _endpoint))
            {
                request.Content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json");
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Without a token no Authorization header is sent.
                if (token != null)
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

                using (var response = await _http.SendAsync(request).ConfigureAwait(false))
                {
                    var text = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    JObject reply = null;
                    if (!string.IsNullOrEmpty(text))
                    {
                        // A body that is not JSON is ignored here, so an HTTP status failure, if
                        // any, is reported instead.
                        try { reply = JObject.Parse(text); }
                        catch (JsonException) { }
                    }

                    var errors = reply?["errors"] as JArray;
                    // GraphQL errors are checked before the status code, so they win even on a
                    // failing status; messages are joined with "; ", and an error without a
                    // message appears as its raw JSON.
                    if (errors != null && errors.Count > 0)
                        throw new InvalidOperationException("SmartSign: " + string.Join("; ", errors.Select(e => (string)e["message"] ?? e.ToString(Formatting.None))));
                    if (!response.IsSuccessStatusCode)
                        throw new HttpRequestException("SmartSign: HTTP " + (int)response.StatusCode + " " + response.ReasonPhrase);
                    if (reply == null)
                        throw new InvalidOperationException("SmartSign: the reply is not JSON.");
                    // A reply without a "data" member yields null rather than throwing.
                    return reply["data"];
                }
            }
        }

        public void Dispose()
        {
            _http.Dispose();
        }
    }
}
