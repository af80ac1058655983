/*
 * Creates SOAP clients for the activation-management service and forwards each activation call to
 * them. A lazily created singleton holds two strings read once from a native library. GetClient
 * puts those strings into every client it builds, as HTTP Basic credentials over a
 * transport-secured binding. Each instance method opens a client for the given environment, makes
 * one remote call and disposes the client when its using block ends. The endpoint host is the
 * first address MithrandirIpContainer lists for that environment.
 */
using System.Runtime.InteropServices;
using System.ServiceModel;
using Cyvevia.Utils.Mithrandir.ActivationManagementServiceReference;
using Cyvevia.Utils.Mithrandir.MockActivationManagementServiceReference;

namespace Cyvevia.Utils.Mithrandir
{
    public class MithrandirActivationManagement : IMithrandirActivationManagement
    {
        /// <summary>
        /// Created on the first read of Instance. GetClient reads Instance for the credentials, so
        /// building any client also triggers this initialisation.
        /// </summary>
        private static MithrandirActivationManagement instance;

        /// <summary>
        /// Filled by the native call with id 1 and used as the Basic-auth user name. Id 2 fills
        /// setting2, which is used as the password.
        /// </summary>
        internal string setting1 = string.Empty;
        internal string setting2 = string.Empty;

        /// <summary>
        /// Native entry point that hands back a setting as a BSTR, marshalled into a managed string
        /// through the out parameter.
        /// </summary>
        [DllImport("LicenceLib.dll", EntryPoint = "UpdateSetting", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern void UpdateSetting(int settingId, [MarshalAs(UnmanagedType.BStr)] out string str);

        public static MithrandirActivationManagement Instance
        {
            get
            {
                // The settings are fetched only once, right after construction. Later reads return
                // the cached instance without calling the native library again.
                if (instance == null)
                {
                    instance = new MithrandirActivationManagement();
                    UpdateSetting(1, out instance.setting1);
                    UpdateSetting(2, out instance.setting2);
                }
                return instance;
            }
        }

        public bool ActivateSubscription(DeployEnvironment env, string licenseOwnerId, string productNumber, string email,
            string firstName, string lastName)
        {
            // The using block disposes the client after this one call, so each method opens a
            // fresh client.
            using (var mithrandir = GetClient(env))
            {
                return mithrandir.ActivateSubscription(licenseOwnerId, productNumber, email, firstName, lastName);
            }
        }

        public bool ConfirmEmail(DeployEnvironment env, string email, string activationCode)
        {
            using (var mithrandir = GetClient(env))
            {
                return mithrandir.ConfirmEmail(email, activationCode);
            }
        }

        public string GetCertificate(DeployEnvironment env, string email, string customerNumber)
        {
            using (var mithrandir = GetClient(env))
            {
                return mithrandir.GetCertificate(email, customerNumber);
            }
        }

        public bool ValidCustomerSubscription(DeployEnvironment env, string licenseOwnerId, string productNumber)
        {
            using (var mithrandir = GetClient(env))
            {
                return mithrandir.ValidCustomerSubscription(licenseOwnerId, productNumber);
            }
        }

        public static ActivationManagementSoapClient GetMithrandirClient()
        {
            return GetMithrandirClient(DeployEnvironment.Production);
        }

        public static ActivationManagementSoapClient GetMithrandirClient(DeployEnvironment env)
        {
            return GetClient(env);
        }

        private static ActivationManagementSoapClient GetClient(DeployEnvironment env)
        {
            EndpointAddress address;
            // GetIp returns a list. An environment with no entry gives an empty list, and indexing
            // it throws ArgumentOutOfRangeException.
            var mithrandirIp = MithrandirIpContainer.GetIp(env)[0]; // Get first ip in the list
            switch (env)
            {
                case DeployEnvironment.CyveviaWebProxy:
                    address = new EndpointAddress("https://" + mithrandirIp);
                    break;
                default:
                    address = new EndpointAddress("https://" +
                                                  mithrandirIp + "/mithrandir/ws/ActivationManagement.asmx");
                    break;
            }

            // A blank host yields null instead of a client, so callers receive null in that case.
            if (!string.IsNullOrWhiteSpace(mithrandirIp))
            {
                // The received message size and any single string's content are each capped at
                // 1,000,000. Transport mode with Basic credentials sends the user name and
                // password in the HTTP header over HTTPS.
                var binding = new BasicHttpBinding
                {
                    MaxReceivedMessageSize = 1000000,
                    ReaderQuotas = {MaxStringContentLength = 1000000},
                    Security =
                    {
                        Mode = BasicHttpSecurityMode.Transport,
                        Transport = {ClientCredentialType = HttpClientCredentialType.Basic}
                    }
                };
                var client = new ActivationManagementSoapClient(binding, address);
                client.ClientCredentials.UserName.UserName = Instance.setting1;
                client.ClientCredentials.UserName.Password = Instance.setting2;

                return client;
            }
            return null;
        }

        /// <summary>
        /// Builds a client for the .svc endpoint with quotas at int.MaxValue, no security mode and
        /// no credentials. Returns null for a blank host.
        /// </summary>
        private static MithrandirServiceClient GetMockClient(string mithrandirIp)
        {
            if (!string.IsNullOrWhiteSpace(mithrandirIp))
            {
                var binding = new BasicHttpBinding { MaxReceivedMessageSize = 2147483647, ReaderQuotas = { MaxStringContentLength = int.MaxValue } };
                var address = new EndpointAddress("https://" + mithrandirIp + "/Mithrandir/Mithrandir.svc");
                return new MithrandirServiceClient(binding, address);
            }
            return null;
        }


    }


}
