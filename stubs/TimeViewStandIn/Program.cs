// Stand-in for the TimeView server: hosts the integration contract on this machine for the bureau's TimeView calls.
using System;
using System.ServiceModel;
using System.Threading;

using PRILANO.TimeView.Integration.ElriTra;

namespace TimeViewStandIn
{
    public static class Program
    {
        /// <summary>
        /// Usage: TimeViewStandIn.exe [server-name]   (default 127.0.0.1:8090, the value the
        /// TimeViewServerName setting holds). Runs until killed or until a line "quit" is read.
        /// </summary>
        public static int Main(string[] args)
        {
            var serverName = args.Length > 0 ? args[0] : "127.0.0.1:8090";
            var address = Factory.GetServiceAddress(serverName);
            var host = Start(address, new TimeViewStandInService(Console.Out));
            Console.WriteLine("TimeView stand-in listening on " + address);
            var input = Console.In;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (line.Trim() == "quit") break;
            }
            if (line == null) Thread.Sleep(Timeout.Infinite);
            host.Close();
            return 0;
        }

        public static ServiceHost Start(Uri address, TimeViewStandInService service)
        {
            var host = new ServiceHost(service, address);
            host.AddServiceEndpoint(typeof(PRILANO.TimeView.Integration.ElriTra.ServiceProxy.ISyverexIntegrationServiceContract), Factory.CreateBinding(), "");
            host.Open();
            return host;
        }
    }
}
