// Stand-in for the SmartSign signing service (not the real service): a GraphQL endpoint on 127.0.0.1 that keeps flows in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SmartSignStandIn
{
    /// <summary>
    /// One request the stand-in received: the root field it asked for, its variables and its bearer token.
    /// </summary>
    public class ReceivedOperation
    {
        public string Field { get; set; }
        public string Query { get; set; }
        public JObject Variables { get; set; }
        public string Token { get; set; }
    }

    /// <summary>
    /// Answers the operations the SmartSign client sends: login/logout, signing flows with one document whose
    /// participant places come from the document type, files, participants, viewers, SMS verification, tags,
    /// invitations, message templates and document settings. Unknown operations and bad tokens get GraphQL errors.
    /// </summary>
    public sealed class SmartSignStandInServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;
        private readonly object _gate = new object();
        private readonly string _clientKey;
        private readonly string _password;
        private readonly HashSet<string> _tokens = new HashSet<string>();
        private int _nextId = 100;

        public SmartSignStandInServer(string clientKey, string password)
        {
            _clientKey = clientKey;
            _password = password;
            var port = FreePort();
            Endpoint = "http://127.0.0.1:" + port + "/graphql/";
            _listener.Prefixes.Add(Endpoint);
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public string Endpoint { get; }

        public List<ReceivedOperation> Received { get; } = new List<ReceivedOperation>();

        public List<JObject> Flows { get; } = new List<JObject>();

        public List<JObject> MessageTemplates { get; } = new List<JObject>();

        public Dictionary<int, List<KeyValuePair<string, byte[]>>> Files { get; } = new Dictionary<int, List<KeyValuePair<string, byte[]>>>();

        public float ExpiryDays { get; set; } = 30;

        public IEnumerable<ReceivedOperation> Calls(string field)
        {
            lock (_gate) return Received.Where(x => x.Field == field).ToList();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch { return; }
                try { Handle(context); }
                catch { }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            JObject reply;
            try
            {
                var request = JObject.Parse(body);
                var query = (string)request["query"];
                var variables = request["variables"] as JObject ?? new JObject();
                var auth = context.Request.Headers["Authorization"];
                var token = auth != null && auth.StartsWith("Bearer ") ? auth.Substring(7) : null;
                // The pattern finds only the first root field, so a document with several root
                // fields gets an answer for the first alone, while a GraphQL server resolves each
                // one. The anonymous shorthand that starts with a brace, which GraphQL allows,
                // fails here as a syntax error.
                var match = Regex.Match(query, @"^\s*(query|mutation)\b[^{]*\{\s*(\w+)");
                if (!match.Success)
                    throw new InvalidOperationException("Syntax error in the operation.");
                var field = match.Groups[2].Value;
                lock (_gate)
                {
                    Received.Add(new ReceivedOperation { Field = field, Query = query, Variables = variables, Token = token });
                    if (field != "login" && !_tokens.Contains(token ?? ""))
                        throw new InvalidOperationException("Not authenticated.");
                    // The stored object is returned whole, whatever the selection set asks for,
                    // while a GraphQL server returns only the fields that were selected.
                    reply = new JObject { ["data"] = new JObject { [field] = Resolve(field, variables, token) } };
                }
            }
            catch (Exception e)
            {
                // A syntax or unknown-field error still sends data as null. The GraphQL
                // specification leaves data out when a request fails before execution.
                reply = new JObject { ["data"] = null, ["errors"] = new JArray(new JObject { ["message"] = e.Message }) };
            }

            var bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        private JToken Resolve(string field, JObject v, string token)
        {
            switch (field)
            {
                case "login":
                    if ((string)v["clientKey"] != _clientKey || (string)v["password"] != _password)
                        throw new InvalidOperationException("Invalid client key or password.");
                    var issued = Guid.NewGuid().ToString("N");
                    _tokens.Add(issued);
                    return new JObject { ["token"] = issued };
                case "logout":
                    _tokens.Remove(token);
                    return true;
                case "signingFlows":
                    return new JObject { ["entries"] = new JArray(Flows.Select(x => x.DeepClone())) };
                case "signingFlow":
                    return Flow((int)v["id"]).DeepClone();
                case "createSigningFlow":
                    return CreateFlow(v).DeepClone();
                case "setSmsVerification":
                {
                    var flow = Flow((int)v["id"]);
                    flow["smsVerification"] = (bool)v["enabled"];
                    return flow.DeepClone();
                }
                case "addTag":
                {
                    var flow = Flow((int)v["signingFlowId"]);
                    ((JArray)flow["tags"]).Add((string)v["tag"]);
                    return flow.DeepClone();
                }
                case "sendInvitation":
                {
                    var flow = Flow((int)v["id"]);
                    if (!Documents(flow).Any(d => d["participantDocuments"].Any()))
                        throw new InvalidOperationException("The signing flow has no signers.");
                    flow["status"] = "READY";
                    return flow.DeepClone();
                }
                case "addFileToDocument":
                {
                    var documentId = (int)v["documentId"];
                    DocumentById(documentId);
                    var input = (JObject)v["input"];
                    if (!Files.TryGetValue(documentId, out var list))
                        Files[documentId] = list = new List<KeyValuePair<string, byte[]>>();
                    list.Add(new KeyValuePair<string, byte[]>((string)input["fileName"], Convert.FromBase64String((string)input["content"])));
                    return new JObject { ["id"] = documentId };
                }
                case "documentFiles":
                {
                    var documentId = (int)v["documentId"];
                    DocumentById(documentId);
                    List<KeyValuePair<string, byte[]>> list;
                    Files.TryGetValue(documentId, out list);
                    return new JArray((list ?? new List<KeyValuePair<string, byte[]>>())
                        .Select(f => new JObject { ["fileName"] = f.Key, ["content"] = Convert.ToBase64String(f.Value) }));
                }
                case "removeParticipantDocument":
                {
                    var document = DocumentById((int)v["documentId"]);
                    var places = (JArray)document["participantDocuments"];
                    var place = places.FirstOrDefault(x => (int)x["id"] == (int)v["participantDocumentId"]);
                    if (place == null)
                        return false;
                    place.Remove();
                    return true;
                }
                case "addParticipant":
                {
                    var flow = Flow((int)v["signingFlowId"]);
                    var document = DocumentById((int)v["documentId"]);
                    var input = (JObject)v["input"];
                    var participant = NewParticipant(flow, input);
                    ((JArray)document["participantDocuments"]).Add(new JObject
                    {
                        ["id"] = ++_nextId, ["participantId"] = participant["id"], ["order"] = input["order"],
                        ["role"] = input["participantDocumentRole"], ["organizationRoleType"] = input["organizationRoleType"], ["method"] = input["method"],
                    });
                    return participant;
                }
                case "createParticipantDocument":
                {
                    var document = DocumentById((int)v["documentId"]);
                    var input = (JObject)v["input"];
                    var place = new JObject
                    {
                        ["id"] = ++_nextId, ["participantId"] = v["participantId"], ["order"] = input["order"],
                        ["role"] = input["role"], ["organizationRoleType"] = input["organizationRoleType"], ["method"] = input["method"],
                    };
                    ((JArray)document["participantDocuments"]).Add(place);
                    return place;
                }
                case "addViewer":
                {
                    var flow = Flow((int)v["signingFlowId"]);
                    var viewer = NewParticipant(flow, (JObject)v["input"]);
                    viewer["viewer"] = true;
                    return viewer;
                }
                case "messageTemplates":
                    return new JArray(MessageTemplates.Select(x => x.DeepClone()));
                case "createMessageTemplate":
                {
                    var input = (JObject)v["input"];
                    var template = new JObject { ["id"] = ++_nextId, ["name"] = input["name"], ["description"] = input["description"], ["subject"] = input["subject"], ["type"] = input["type"] };
                    MessageTemplates.Add(template);
                    return template;
                }
                case "documentSettings":
                    return new JObject { ["expiryDays"] = ExpiryDays };
                default:
                    throw new InvalidOperationException("Cannot query field \"" + field + "\".");
            }
        }

        private JObject CreateFlow(JObject v)
        {
            var input = (JObject)v["input"];
            var types = ((JArray)v["documentTypes"]).Select(x => (string)x).ToList();
            if (types.Count == 0)
                throw new InvalidOperationException("A signing flow needs a document type.");
            var documents = new JArray();
            foreach (var type in types)
            {
                // The service sets up one empty signer place for each document it creates.
                var place = new JObject { ["id"] = ++_nextId, ["order"] = "FIRST", ["role"] = "SIGNATORY", ["organizationRoleType"] = "NONE" };
                documents.Add(new JObject
                {
                    ["id"] = ++_nextId, ["type"] = type,
                    ["participantDocuments"] = new JArray(place),
                    ["signeeGroups"] = new JArray(new JObject { ["order"] = "FIRST", ["participantDocuments"] = new JArray(place.DeepClone()) }),
                });
            }
            var flow = new JObject
            {
                ["id"] = ++_nextId, ["name"] = input["name"], ["description"] = input["description"], ["language"] = input["language"],
                ["country"] = v["country"], ["expiresAt"] = input["expiresAt"], ["status"] = "DRAFT", ["tags"] = new JArray(),
                ["participants"] = new JArray(), ["documents"] = documents,
            };
            Flows.Add(flow);
            return flow;
        }

        private JObject NewParticipant(JObject flow, JObject input)
        {
            var participant = new JObject { ["id"] = ++_nextId, ["email"] = input["email"], ["firstName"] = input["firstName"], ["lastName"] = input["lastName"] };
            ((JArray)flow["participants"]).Add(participant);
            return (JObject)participant.DeepClone();
        }

        private JObject Flow(int id)
        {
            return Flows.FirstOrDefault(x => (int)x["id"] == id) ?? throw new InvalidOperationException("Signing flow " + id + " not found.");
        }

        private static IEnumerable<JObject> Documents(JObject flow) => ((JArray)flow["documents"]).Cast<JObject>();

        private JObject DocumentById(int id)
        {
            return Flows.SelectMany(Documents).FirstOrDefault(x => (int)x["id"] == id) ?? throw new InvalidOperationException("Document " + id + " not found.");
        }

        public void Dispose()
        {
            try { _listener.Stop(); _listener.Close(); } catch { }
        }
    }
}
