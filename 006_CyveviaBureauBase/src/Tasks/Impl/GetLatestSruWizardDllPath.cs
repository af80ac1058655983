/*
 * Finds the SruWizard.dll belonging to the newest installed program whose ProgramName contains
 * "Skatt", using the program list read from the registry. It returns an empty string when no such
 * program is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	public class GetLatestSruWizardDllPath : IGetLatestSruWizardDllPath
	{
        private readonly ISetupConfigurator configurator;

        public GetLatestSruWizardDllPath(ISetupConfigurator config)
        {
            configurator = config;
        }


        public string Do()
        {
            List<INjAppInfo> njAppList = configurator.Resolve<IReadWkProgramsFromRegistryTask>().Do(false, false, false);
          List<INjAppInfo> njSruWizard = njAppList.Where(x => x.ProgramName.Contains("Skatt")).ToList();
            // "Newest" here is simply the largest ProgramDisplayName in string order.
            INjAppInfo latestSruWizardAppInfo = njSruWizard.OrderByDescending(x => x.ProgramDisplayName).FirstOrDefault();
            if (latestSruWizardAppInfo != null)
            {
                // Only the exe file name is replaced, and the rest of the path is lowercased. For
                // example, ExePath "C:\Apps\SkattX.exe" with ProgramName "SkattX" gives
                // "c:\apps\SruWizard.dll".
                return latestSruWizardAppInfo.ExePath.ToLower().Replace(latestSruWizardAppInfo.ProgramName.ToLower() + ".exe", "SruWizard.dll");
            }
            return "";
        }
	}
}
