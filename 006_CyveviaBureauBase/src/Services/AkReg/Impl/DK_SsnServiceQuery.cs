/*
 * Looks up Danish company data by CVR number through an HTTP service that returns JSON, and checks
 * numbers before a lookup. GetDataBySsn builds the request path, blocks on ConnectToDanDb3 and
 * deserializes the JSON into CVRInfo. ConnectToDanDb3 reads the service base address from settings
 * and writes a default there when none is stored. Updating a person is handed to
 * DK_PersonSsnQuery.
 */
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Data.Constants;
using log4net;
using Newtonsoft.Json;
using System;
using System.Reflection;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Cyvevia.Bureau.Base.Services.AkReg.Impl
{
    class DK_SsnServiceQuery : SsnServiceQueryBase<CVRInfo>, IDK_SsnQuery
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private SetupConfiguration.ISetupConfigurator _config;
        private IAppServices _appServices;

        public DK_SsnServiceQuery(SetupConfiguration.ISetupConfigurator config)
        {
            _config = config;
            // Resolved once and reused for the settings read and write of every request.
            _appServices = _config.Resolve<IAppServices>();
        }
       

        protected override CVRInfo GetDataBySsn(string ssn)
        {
            
            string webServiceRequest = "api/Company/GetStakeholderDetailsFromCvr/?cvr=" + ssn;
            var task = ConnectToDanDb3(webServiceRequest);
            // Blocks the caller until the HTTP call finishes; an exception from the request
            // surfaces wrapped in an AggregateException.
            task.Wait();
            var result = task.Result;

            // ConnectToDanDb3 returns an empty string on any non-success status, so a failed HTTP
            // response ends up here as a FormatException.
            if (string.IsNullOrEmpty(result))
                throw new FormatException();

            if (result != string.Empty)
            {
                CVRInfo CVRInfo = JsonConvert.DeserializeObject<CVRInfo>(result);
                return CVRInfo;
            }
            return null;
        }

        protected override string PrepareSsnForQuery(string ssn)
        {
            if (!string.IsNullOrEmpty(ssn))
            {
                // Only spaces are removed, so "1234 5678" becomes "12345678"; null or empty input
                // is returned unchanged.
                return ssn.Replace(" ", string.Empty);
            }

            return ssn;
        }

        public override bool IsValidSsnForQuery(string ssn)
        {
            ssn = PrepareSsnForQuery(ssn);
            int n;
            var isNumeric = int.TryParse(ssn, out n);
            // Needs exactly eight characters that parse as an int. "12345678" passes, while
            // "1234567" and "12a45678" fail, and null fails because TryParse rejects it.
            return isNumeric && ssn.Length == 8;
        }

        /// <summary>
        /// Fills the person from the register through the Danish person query and logs the updated data
        /// (its PendingUpdates).
        /// </summary>
        public void Do(Bureau.Data.Entities.Impl.Person client, Bureau.Data.Contexts.IBureauDbContext context)
        {
            var result = new DK_PersonSsnQuery(_config).Do(client, context);
            Log.Info($"Register query for person {client.Id}: {result}");
        }

        public bool IsValidSsnForQuery(Bureau.Data.Entities.Impl.Person client)
        {
            return IsValidSsnForQuery(client.Ssn);
        }

        protected override string SsnValidation_Error => "Der kan kun hentes informationer på gyldigt cpr-nr. (8-cifret)";

        private async Task<string> ConnectToDanDb3(string webServiceRequest)
        {
            string resultOfSearch = "";
            using (var client = new HttpClient())
            {
                // The base address comes from the CompanyInfoWebService setting. When it is empty,
                // a default is written back and saved through a freshly resolved context, so later
                // calls read it from settings.
                var communication = _appServices.GetSetting(null, SettingKeys.CompanyInfoWebService, null);

                if (string.IsNullOrEmpty(communication))
                {
                    communication = "http://standarddata.dk/";
                    var db = _config.Resolve<Bureau.Data.Contexts.IBureauDbContext>();
                    _appServices.SetSetting(null, SettingKeys.CompanyInfoWebService, communication,db);
                    db.SaveChanges();
                }

                var addressUri = new Uri(communication);
                client.BaseAddress = addressUri;
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The URI is the base address text followed by the relative path. A base address
                // that has a path therefore needs a trailing slash for the two to join correctly.
                using (var response = await client.GetAsync(addressUri + webServiceRequest).ConfigureAwait(false))
                {
                    // A non-success status is not thrown here; it leaves the result empty.
                    if (response.IsSuccessStatusCode)
                    {
                        var info = await response.Content.ReadAsStringAsync();
                        resultOfSearch = info;
                    }
                }
                return resultOfSearch;
            }
        }
    }
}
