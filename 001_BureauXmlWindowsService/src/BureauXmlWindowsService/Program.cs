/*
 * Runs one BureauXmlService instance under the service control manager; that service does its
 * setup and first import pass in its constructor, before Run is called.
 */
using System.Configuration.Install;
using System.ServiceProcess;
using BureauXmlWindowsService.Source.Services;


namespace BureauXmlWindowsService
{
    static class Program
    {
        static void Main()
        {
            System.ServiceProcess.ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new BureauXmlService() };

            ServiceBase.Run(ServicesToRun);
        }
    }
}
