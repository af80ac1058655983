using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Data.Constants;
using Newtonsoft.Json;

namespace Cyvevia.Bureau.Base.Services.AkReg.Impl
{
    /// <summary>
    /// Queries the Swedish company information over HTTP by a 10-digit organisation number and
    /// reads the JSON body, from the company-information web service the settings name (as the
    /// Danish query does).
    /// </summary>
    class SE_SsnServiceQuery : SsnServiceQueryBase<BVBasicInformation>, ISE_BVInfoSsnQuery
    {
        private readonly SetupConfiguration.ISetupConfigurator _config;

        public SE_SsnServiceQuery(SetupConfiguration.ISetupConfigurator config)
        {
            _config = config;
        }

        protected override BVBasicInformation GetDataBySsn(string ssn)
        {
            return JsonConvert.DeserializeObject<BVBasicInformation>(Get("api/Company/GetBasicInformationFromOrgnr/?orgnr=" + ssn));
        }

        public BVAnnualReportStatus FetchAnnualReportStatus(string ssn)
        {
            ssn = PrepareSsnForQuery(ssn);
            if (!IsValidSsnForQuery(ssn))
            {
                throw new Exception(SsnValidation_Error);
            }
            return JsonConvert.DeserializeObject<BVAnnualReportStatus>(Get("api/Company/GetAnnualReportStatusFromOrgnr/?orgnr=" + ssn));
        }

        /// <summary>
        /// A web service address on this machine is the development service, one naming staging the
        /// staging service; any other is production.
        /// </summary>
        public SE_BVServiceEnvironment ResolveBVServiceEnvironment()
        {
            var address = new Uri(ServiceAddress());
            if (address.IsLoopback)
                return SE_BVServiceEnvironment.Dev;
            return address.Host.IndexOf("staging", StringComparison.OrdinalIgnoreCase) >= 0 ? SE_BVServiceEnvironment.Staging : SE_BVServiceEnvironment.Prod;
        }

        /// <summary>
        /// Strips spaces and the hyphen, so "556036-0793" becomes "5560360793".
        /// </summary>
        protected override string PrepareSsnForQuery(string ssn)
        {
            return string.IsNullOrEmpty(ssn) ? ssn : ssn.Replace(" ", string.Empty).Replace("-", string.Empty);
        }

        /// <summary>
        /// Ten digits whose last is the Luhn check digit of the first nine.
        /// </summary>
        public override bool IsValidSsnForQuery(string ssn)
        {
            ssn = PrepareSsnForQuery(ssn);
            if (ssn == null || ssn.Length != 10 || !ssn.All(char.IsDigit))
                return false;
            int sum = 0;
            for (int i = 0; i < 9; i++)
            {
                int d = (ssn[i] - '0') * (i % 2 == 0 ? 2 : 1);
                sum += d > 9 ? d - 9 : d;
            }
            return (10 - sum % 10) % 10 == ssn[9] - '0';
        }

        protected override string SsnValidation_Error => "Uppgifter kan bara hämtas för ett giltigt organisationsnummer (10 siffror)";

        private string ServiceAddress()
        {
            return _config.Resolve<IAppServices>().GetSetting(null, SettingKeys.CompanyInfoWebService, null);
        }

        private string Get(string request)
        {
            var communication = ServiceAddress();
            if (string.IsNullOrEmpty(communication))
                throw new InvalidOperationException(SettingKeys.CompanyInfoWebService);
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = client.GetAsync(new Uri(new Uri(communication), request)).Result;
                response.EnsureSuccessStatusCode();
                return response.Content.ReadAsStringAsync().Result;
            }
        }
    }
}
