// Stand-in for the licence servers (SOAP 1.1 over http on this machine): it answers every call with a refusal.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace LicenceServerStandIn
{
    /// <summary>
    /// Answers the licence services' SOAP calls on http://127.0.0.1:port/: a yes/no operation
    /// answers false, a list operation an empty list, and every other operation no result (no
    /// certificate, no user). It keeps the operation and the request body of every call.
    /// </summary>
    public class LicenceServerStandIn : IDisposable
    {
        private static readonly HashSet<string> YesNoOperations = new HashSet<string>
        {
            "ActivateSubscription", "ConfirmEmail", "ValidCustomerSubscription",
            "IsValidUser", "UserExists", "CanUserChangeCustomerDetails", "NewIPProfile"
        };

        private static readonly HashSet<string> ListOperations = new HashSet<string>
        {
            "GetUserSubscriptions", "GetCustomerSubscriptions"
        };

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly List<KeyValuePair<string, string>> calls = new List<KeyValuePair<string, string>>();

        public LicenceServerStandIn(int port = 0)
        {
            Port = port == 0 ? freePort() : port;
            listener.Prefixes.Add(BaseAddress);
            listener.Start();
            thread = new Thread(serve) { IsBackground = true, Name = "LicenceServerStandIn" };
            thread.Start();
        }

        public int Port { get; private set; }

        public string BaseAddress
        {
            get { return "http://127.0.0.1:" + Port + "/"; }
        }

        /// <summary>
        /// The calls received so far: operation name and request body.
        /// </summary>
        public IList<KeyValuePair<string, string>> Calls
        {
            get { lock (calls) return calls.ToArray(); }
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            using (var standIn = new LicenceServerStandIn(port))
            {
                Console.WriteLine("Licence server stand-in on {0} (refuses every call). Enter ends it.", standIn.BaseAddress);
                Console.ReadLine();
            }
        }

        private static int freePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    answer(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("LicenceServerStandIn: " + e.Message);
                    // An error is answered with status 500 and an empty body, whereas a SOAP 1.1
                    // server sends a SOAP Fault envelope along with its 500.
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        private void answer(HttpListenerContext context)
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            string action = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            int slash = action.LastIndexOf('/');
            string operation = slash < 0 ? action : action.Substring(slash + 1);
            string ns = slash < 0 ? string.Empty : action.Substring(0, slash + 1);
            if (operation.Length == 0)
                operation = firstBodyElement(body, out ns);
            // The service namespaces are written with and without a trailing slash.
            if (!body.Contains("\"" + ns + "\"") && body.Contains("\"" + ns.TrimEnd('/') + "\""))
                ns = ns.TrimEnd('/');

            lock (calls)
                calls.Add(new KeyValuePair<string, string>(operation, body));

            string result = string.Empty;
            if (YesNoOperations.Contains(operation))
                result = "<" + operation + "Result>false</" + operation + "Result>";
            else if (ListOperations.Contains(operation))
                result = "<" + operation + "Result />";

            string envelope =
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                "<" + operation + "Response xmlns=\"" + ns + "\">" + result + "</" + operation + "Response>" +
                "</soap:Body></soap:Envelope>";
            byte[] bytes = Encoding.UTF8.GetBytes(envelope);
            context.Response.StatusCode = 200;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string firstBodyElement(string body, out string ns)
        {
            ns = string.Empty;
            var doc = new XmlDocument();
            doc.LoadXml(body);
            XmlNode soapBody = doc.DocumentElement.LastChild;
            XmlNode first = soapBody == null ? null : soapBody.FirstChild;
            if (first == null)
                return string.Empty;
            ns = first.NamespaceURI;
            return first.LocalName;
        }
    }
}
