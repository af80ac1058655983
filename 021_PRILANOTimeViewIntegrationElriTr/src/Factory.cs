using System;
using System.ServiceModel;

using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace PRILANO.TimeView.Integration.ElriTra
{
    /// <summary>
    /// Builds the service client for one TimeView server and user. The server name is a host
    /// (with an optional port, e.g. "timeserver:8090") or a full address; a host is reached at
    /// http://host/SyverexIntegrationService.svc.
    /// </summary>
    public static class Factory
    {
        public const string ServicePath = "SyverexIntegrationService.svc";

        public static SyverexIntegrationServiceContractClient GetClient(string serverName, string userName, string password)
        {
            if (string.IsNullOrWhiteSpace(serverName))
            {
                throw new ArgumentException("No TimeView server name is set.", nameof(serverName));
            }

            var client = new SyverexIntegrationServiceContractClient(CreateBinding(), new EndpointAddress(GetServiceAddress(serverName)));
            client.ClientCredentials.UserName.UserName = userName;
            client.ClientCredentials.UserName.Password = password;
            client.Open();
            return client;
        }

        public static Uri GetServiceAddress(string serverName)
        {
            var address = serverName.Trim();
            if (!address.Contains("://"))
            {
                address = "http://" + address.TrimEnd('/') + "/" + ServicePath;
            }

            return new Uri(address);
        }

        public static BasicHttpBinding CreateBinding()
        {
            return new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                SendTimeout = TimeSpan.FromMinutes(2),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
        }
    }
}
