/*
 * Fetches a small XML document that sits beside the update file named by the UpdateXmlFilePath
 * setting and reads its StartDate and EndDate elements as dates. The constructor takes the setting
 * facade from the configurator once. Do builds the address, downloads the text, parses it and
 * converts both elements with the invariant culture. Any failure, from a missing setting to a
 * malformed document or an absent element, is logged as a warning and returned as false rather
 * than thrown.
 */
using System;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Xml.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Services.DbFacades;
using log4net;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks.Impl
{
    /// <summary>
    /// Reads the respite period (StartDate, EndDate) from the BureauRespite.xml file published
    /// beside the version file that the UpdateXmlFilePath setting names (a web address or a path).
    /// </summary>
    public class ReadRespiteInfoFromXmlTask : IReadRespiteInfoFromXmlTask
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISetupConfigurator setupConfigurator;
        private readonly ISettingDbFacade settingDbFacade;

        public ReadRespiteInfoFromXmlTask(ISetupConfigurator setupConfigurator)
        {
            this.setupConfigurator = setupConfigurator;
            settingDbFacade = setupConfigurator.Resolve<ISettingDbFacade>();
        }

        public bool Do(out DateTime startDate, out DateTime endDate)
        {
            // Both out values start at DateTime.MinValue so a failed read still leaves them
            // defined. If StartDate parses and EndDate then fails, startDate keeps its parsed
            // value while false is returned.
            startDate = DateTime.MinValue;
            endDate = DateTime.MinValue;
            try
            {
                var updateXmlFile = new Uri(settingDbFacade.Get(null, SettingKeys.UpdateXmlFilePath));
                // Resolving the file name against the setting's URI replaces only its last
                // segment: a setting ending in dir/update.xml and a name N give the same location
                // ending in dir/N.
                var respiteXmlFile = new Uri(updateXmlFile, ConstantsForBureauBase.BureauRespiteXmlFileName);
                XElement root;
                using (var webClient = new WebClient())
                {
                    root = XElement.Parse(webClient.DownloadString(respiteXmlFile));
                }
                // An absent element casts to a null string, DateTime.Parse then throws, and the
                // catch turns that into false.
                startDate = DateTime.Parse((string)root.Element("StartDate"), CultureInfo.InvariantCulture);
                endDate = DateTime.Parse((string)root.Element("EndDate"), CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex)
            {
                Log.Warn("Could not read the respite file", ex);
                return false;
            }
        }
    }
}
