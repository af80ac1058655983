/*
 * Declares the outer contract for reading installed programs from the registry. It mirrors the
 * base task, but includeTimeViewInList defaults to false here and is required there.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Tasks;

namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    public interface IReadWkProgramsFromRegistryTask
    {
        List<INjAppInfo> Do(bool getFileVersionFromExePath, bool includeBureauInList, bool includeTimeViewInList = false);
        string GetPathForWkAppNameFromRegistry(string programName);
        INjAppInfo GetTimeViewAppInfo();
        string GetLocalMachineBureauExePath();
    }
}
