/*
 * Four constants equal to their identifiers; only Do matches a member of
 * IIsNjHealthReportInstalled, and the other three name nothing in that interface.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Modules.SystemCheck;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks;
using Microsoft.Win32;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Impl.Metadata
{
    public static class IsNjHealthReportInstalledMetadata
    {
        public const string setupConfigurator = "setupConfigurator";
        public const string Do = "Do";
        public const string IsHealthReportInstalled = "IsHealthReportInstalled";
        public const string GetNjHealthReportExecPath = "GetNjHealthReportExecPath";
    }
}
