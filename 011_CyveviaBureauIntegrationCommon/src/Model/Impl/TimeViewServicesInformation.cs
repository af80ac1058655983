/*
 * Plain data carrier filled through GetTimeViewServicesInfo with database connection details and
 * the service version.
 */
namespace Cyvevia.Bureau.Integration.Common.Model.Impl
{
    public class TimeViewServicesInformation
    {
        public string DatabaseConnnectionString { get; set; }

        public string DatabaseName { get; set; }

        public string DatabaseServer { get; set; }

        public string ServiceVersion { get; set; }
    }
}
