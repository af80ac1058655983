// Stand-in for the company-information web service (not the real service): answers, on 127.0.0.1, the Danish CVR
// lookup and the Swedish basic-information and annual-report-status lookups from the company records it is loaded with.
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

namespace CompanyRegisterStandIn
{
    public static class Program
    {
        /// <summary>
        /// The requests the bureau's DK_SsnServiceQuery and SE_SsnServiceQuery send: the path, the list of the
        /// records file that answers it, the query parameter with the number and the record's member holding it.
        /// </summary>
        private static readonly (string Path, string List, string Parameter, string Key)[] Lookups =
        {
            ("/api/Company/GetStakeholderDetailsFromCvr/", "CVRInfo", "cvr", "CvrNummer"),
            ("/api/Company/GetBasicInformationFromOrgnr/", "BVBasicInformation", "orgnr", "orgnr"),
            ("/api/Company/GetAnnualReportStatusFromOrgnr/", "BVAnnualReportStatus", "orgnr", "orgnr"),
        };

        /// <summary>
        /// Usage: CompanyRegisterStandIn &lt;port&gt; &lt;records.json&gt;. The file holds the lists
        /// {"CVRInfo": [...], "BVBasicInformation": [...], "BVAnnualReportStatus": [...]}, each record in the JSON
        /// shape the bureau reads. Runs until killed or until a line "quit" is read.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: CompanyRegisterStandIn <port> <records.json>");
                return 2;
            }
            var records = JsonNode.Parse(File.ReadAllText(args[1])).AsObject();
            var listener = new HttpListener();
            var prefix = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => Serve(listener, records)) { IsBackground = true }.Start();
            Console.WriteLine("Company register stand-in listening on " + prefix);
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                if (line.Trim() == "quit") break;
            }
            if (line == null) Thread.Sleep(Timeout.Infinite);
            listener.Close();
            return 0;
        }

        private static void Serve(HttpListener listener, JsonObject records)
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException) { return; }
                try
                {
                    Reply(context, records);
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
                {
                    // the caller went away, or the listener answered a malformed request itself
                }
            }
        }

        private static void Reply(HttpListenerContext context, JsonObject records)
        {
            var (status, body) = Answer(context.Request, records);
            Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + status);
            var response = context.Response;
            response.StatusCode = status;
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(body);
                response.ContentType = "application/json; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }

        /// <summary>
        /// The record whose number (spaces and hyphens left out) is the one asked for, as it stands in the file;
        /// 404 for a number no record holds and for any other path, 405 for another method than GET.
        /// </summary>
        private static (int Status, string Body) Answer(HttpListenerRequest request, JsonObject records)
        {
            var lookup = Lookups.FirstOrDefault(x => string.Equals(x.Path.TrimEnd('/'), request.Url.AbsolutePath.TrimEnd('/'), StringComparison.OrdinalIgnoreCase));
            if (lookup.Path == null) return (404, null);
            if (request.HttpMethod != "GET") return (405, null);
            var number = Number(request.QueryString[lookup.Parameter]);
            var record = (records[lookup.List] as JsonArray)?.FirstOrDefault(x => number.Length > 0 && Number(x?[lookup.Key]?.ToString()) == number);
            return record == null ? (404, null) : (200, record.ToJsonString());
        }

        private static string Number(string text) => (text ?? string.Empty).Replace(" ", string.Empty).Replace("-", string.Empty);
    }
}
