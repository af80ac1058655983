/*
 * Client for the licence activation SOAP service. A lazily created shared instance exposes four
 * calls, and each one builds a new SOAP client for that call and passes info.ToXml() along. The
 * info's Env picks production or test settings. Production clients first fetch the Basic
 * credentials from the native LicenceLib.dll through UpdateSetting into two fields that both
 * client builders assign to the client.
 */
using System;

using Cyvevia.Utils.Mithrandir;
using Cyvevia.Utils.Licence.LicenceManagerUtils;
using Cyvevia.Utils.Licence.MithrandirCertificateReader.LicenseActivationManagementServiceReference;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader
{
	/// <summary>
	/// License activation management.
    /// Singleton interface to the license activation management web service.
	/// </summary>
	public class LicenseActivationManagement: ILicenseActivationManagement
	{
        /// <summary>
        /// Basic-auth user name, filled by UpdateSetting with id 1 in GetProductionClient.
        /// </summary>
        private string setting1 = "";
        /// <summary>
        /// Basic-auth password, filled by UpdateSetting with id 2.
        /// </summary>
        private string setting2 = "";

        public const string DefaultEndpointAddress = "https://licensing.vendor.example/LicenseActivationManagement/LicenseActivationManagementService.asmx";

        /// <summary>
        /// Used by GetProductionClient when UseLocalHost is set, with credentials sent over plain
        /// http.
        /// </summary>
        public const string LocalhostEndpointAddress = "http://localhost/LicenseActivationManagement/LicenseActivationManagementService.asmx";
        public const string TestEndpointAddress = "https://licensing.vendor.example/LicenseActivationManagement/LicenseActivationManagementService.asmx";
       
        private static LicenseActivationManagement instance = null;

        /// <summary>
        /// Created on first access with UseLocalHost false; later reads return the same object.
        /// </summary>
        public static ILicenseActivationManagement INSTANCE
        {
            get
            {
                if (instance == null)
                {
                    instance = new LicenseActivationManagement();
                    instance.UseLocalHost = false;
                }
                    
                return instance;
            }
        }        
        public bool UseLocalHost { get; set; }        

        /// <summary>
        /// Native call that returns the string for settingId as a BSTR through the out parameter.
        /// </summary>
        [DllImport("LicenceLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern void UpdateSetting(int settingId, [MarshalAs(UnmanagedType.BStr)] out string str);

        /// <summary>
        /// The service takes productNumber before customerNumber, which is the reverse of this
        /// method's parameter order.
        /// </summary>
        public bool ActivateSubscription(string customerNumber, string productNumber, string email, string firstName, string lastName, LicenseActivationManagementInfo info)
		{            
            LicenseActivationManagementServiceSoapClient svcClient = GetClient(info);
			return svcClient.ActivateSubscription (productNumber, customerNumber, email, firstName, lastName, info.ToXml());
		}	

        public bool ConfirmEmail(string email, string activationCode, LicenseActivationManagementInfo info)
		{
            LicenseActivationManagementServiceSoapClient svcClient = GetClient(info);
            return svcClient.ConfirmEmail(email, activationCode, info.ToXml());
		}

        public string GetCertificate(string email, string customerNumber, LicenseActivationManagementInfo info)
		{
            LicenseActivationManagementServiceSoapClient svcClient = GetClient(info);
            return svcClient.GetCertificate(email, customerNumber, info.ToXml());
		}

        public bool ValidCustomerSubscription(string customerNumber, string productNumber, LicenseActivationManagementInfo info)
		{
            LicenseActivationManagementServiceSoapClient svcClient = GetClient(info);
            return svcClient.ValidCustomerSubscription(customerNumber, productNumber,info.ToXml());
		}

        private LicenseActivationManagementServiceSoapClient GetClient(LicenseActivationManagementInfo info) 
        {
            
            // Only DeployEnvironment.Production selects the production client; any other value
            // gets the test client.
            return info.Env == DeployEnvironment.Production ? GetProductionClient() : GetTestClient();
        }

        private LicenseActivationManagementServiceSoapClient GetProductionClient()
        {   
            BasicHttpBinding httpBinding = new BasicHttpBinding();
            
            // The credentials are fetched again each time a production client is built and are
            // written into the shared instance's fields.
            UpdateSetting(1, out instance.setting1);
            UpdateSetting(2, out instance.setting2);

            // Replies above 1,000,000 bytes, or strings above 1,000,000 characters, are rejected
            // by the binding.
            httpBinding.SendTimeout = new TimeSpan(0, 3, 0); // 3 minutes default
            httpBinding.MaxReceivedMessageSize = 1000000;
            httpBinding.ReaderQuotas.MaxStringContentLength = 1000000;
            // Basic credentials by default; SetSecurity may reset this to None for a plain http
            // address.
            httpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;               

            string endpointStr;

            if (UseLocalHost)
            {
                endpointStr = LocalhostEndpointAddress;
                // TransportCredentialOnly sends the Basic credentials over plain http without
                // transport encryption.
                httpBinding.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
            }
            else
            {
                // The address comes from application settings, and its scheme decides the security
                // mode in SetSecurity.
                endpointStr = Properties.Settings.Default.LicenseActivationManagementServiceAddress;
                SetSecurity(httpBinding, endpointStr);
            }                       
            
            LicenseActivationManagementServiceSoapClient svcClient = new LicenseActivationManagementServiceSoapClient(httpBinding,
                new EndpointAddress(endpointStr));
            svcClient.ClientCredentials.UserName.UserName = setting1;
            svcClient.ClientCredentials.UserName.Password = setting2;

            return svcClient;
        }

        /// <summary>
        /// Same binding limits as production, but with no UpdateSetting call and no UseLocalHost
        /// check; it uses the test address from settings.
        /// </summary>
        private LicenseActivationManagementServiceSoapClient GetTestClient()
        {
            BasicHttpBinding httpBinding = new BasicHttpBinding();
            
            httpBinding.SendTimeout = new TimeSpan(0, 3, 0); // 3 minutes default
            httpBinding.MaxReceivedMessageSize = 1000000;
            httpBinding.ReaderQuotas.MaxStringContentLength = 1000000;
            httpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            string endpointStr = Properties.Settings.Default.LicenseActivationManagementServiceTestAddress;
            SetSecurity(httpBinding, endpointStr);
            
            LicenseActivationManagementServiceSoapClient svcClient = new LicenseActivationManagementServiceSoapClient(httpBinding,
                new EndpointAddress(endpointStr));

            svcClient.ClientCredentials.UserName.UserName = setting1;
            svcClient.ClientCredentials.UserName.Password = setting2;

            return svcClient;
        }

        /// <summary>
        /// An https address is called with transport security and the Basic credentials; a plain
        /// http address set in the settings (a service on this machine) is sent no credentials.
        /// </summary>
        private static void SetSecurity(BasicHttpBinding httpBinding, string endpointStr)
        {
            // The prefix test ignores case, so "HTTPS:" also selects Transport; any other scheme
            // falls to None.
            if (endpointStr.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
            {
                httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            else
            {
                httpBinding.Security.Mode = BasicHttpSecurityMode.None;
                httpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            }
        }
	}
}
