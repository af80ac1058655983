/*
 * Declares the base contract for reading installed programs from the registry. Do returns one
 * INjAppInfo per program, and its three flags choose file versions and extra entries.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Tasks;

namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    public interface IReadWkProgramsFromRegistryBaseTask
    {
        List<INjAppInfo> Do(bool getFileVersion, bool includeBureauInList, bool includeTimeViewInList);

        string GetPathForWkAppNameFromRegistry(string programName);
        string GetLocalMachineBureauExePath();
        INjAppInfo GetTimeViewAppInfo();
    }
}
