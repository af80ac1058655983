/*
 * Picks a country-specific program reader once, in the constructor, from the current thread
 * culture, and passes every call to it unchanged, so callers use one interface whatever the
 * country. The chosen reader lists the programs registered in the registry, returns the exe path
 * for a program name, returns BureauTime's entry and returns the bureau's own exe path.
 */
using System.Collections.Generic;
using System.Reflection;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
using log4net;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// Reads the programs with the registry reader of the country the application runs in.
    /// </summary>
    public class ReadWkProgramsFromRegistryTask : IReadWkProgramsFromRegistryTask
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Set only in the constructor, so the culture is checked once and a later culture change
        /// does not switch readers.
        /// </summary>
        private readonly IReadWkProgramsFromRegistryBaseTask readWkProgramsFromRegistryBaseTask;

        public ReadWkProgramsFromRegistryTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // Denmark is tested before Norway, and any other culture gets the ISE_ reader.
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                readWkProgramsFromRegistryBaseTask = configurator.Resolve<IDK_ReadWkProgramsFromRegistryTask>();
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                readWkProgramsFromRegistryBaseTask = configurator.Resolve<INO_ReadWkProgramsFromRegistryTask>();
            }
            else
            {
                readWkProgramsFromRegistryBaseTask = configurator.Resolve<ISE_ReadWkProgramsFromRegistryTask>();
            }
        }

        /// <summary>
        /// includeTimeViewInList defaults to false here, so BureauTime is left out unless a caller
        /// asks for it; the reader always receives the flag explicitly.
        /// </summary>
        public List<INjAppInfo> Do(bool getFileVersionFromExePath, bool includeBureauInList, bool includeTimeViewInList = false)
        {
            return readWkProgramsFromRegistryBaseTask.Do(getFileVersionFromExePath, includeBureauInList, includeTimeViewInList);
        }

        public string GetPathForWkAppNameFromRegistry(string programName)
        {
            return readWkProgramsFromRegistryBaseTask.GetPathForWkAppNameFromRegistry(programName);
        }

        public INjAppInfo GetTimeViewAppInfo()
        {
            return readWkProgramsFromRegistryBaseTask.GetTimeViewAppInfo();
        }

        public string GetLocalMachineBureauExePath()
        {
            return readWkProgramsFromRegistryBaseTask.GetLocalMachineBureauExePath();
        }
    }
}
