namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Impl
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Xml.Linq;

    using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;
    using Cyvevia.Bureau.Base.Tasks;
    using Cyvevia.Bureau.Data.Constants;
    using Cyvevia.Bureau.Data.Services.DbFacades;

    using log4net;

    using Microsoft.Practices.Unity;

    /// <summary>
    /// Fetches the version file named by the UpdateXmlFilePath setting (a web address or a file path)
    /// into a local copy, reads the published version from it and compares it with the running build.
    /// </summary>
    public class CheckIfNewVersionExistsTask : ICheckIfNewVersionExistsTask
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IUnityContainer container;
        private readonly string localXmlFile = Path.Combine(Path.GetTempPath(), "BureauVersion.xml");

        public bool Do(IUnityContainer container, out BureauVersion bureauVersion)
        {
            this.container = container;
            bureauVersion = null;
            try
            {
                string updateXmlFilePath = container.Resolve<ISettingDbFacade>().Get(null, SettingKeys.UpdateXmlFilePath);
                using (var webClient = new VersionWebClient())
                {
                    webClient.DownloadFile(updateXmlFilePath, localXmlFile);
                }

                XElement root = XDocument.Load(localXmlFile).Root;
                bureauVersion = new BureauVersion();
                bureauVersion.Init(
                    new Version((string)root.Element("Version")),
                    DateTime.Parse((string)root.Element("ReleaseDate"), CultureInfo.InvariantCulture),
                    root.Elements("Features").Elements("Feature").Select(x => x.Value).ToList(),
                    (string)root.Element("UpdatePath"),
                    (string)root.Element("BureauReleaseDocumentPath"),
                    (string)root.Element("BureauTimeReleaseDocumentPath"));

                return NewerVersionExists(bureauVersion.Version);
            }
            catch (Exception ex)
            {
                Log.Warn("Could not read the version file", ex);
                return false;
            }
        }

        /// <summary>
        /// True when the published version is above the version of the running build.
        /// </summary>
        private bool NewerVersionExists(Version publishedVersion)
        {
            var buildVersion = new Version(container.Resolve<IGetBuildVersionTask>().Do());
            return publishedVersion > buildVersion;
        }

        /// <summary>
        /// Asks for a fresh copy of the version file on each check, never a cached one.
        /// </summary>
        private class VersionWebClient : WebClient
        {
            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest request = base.GetWebRequest(address);
                request.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                return request;
            }
        }
    }
}
