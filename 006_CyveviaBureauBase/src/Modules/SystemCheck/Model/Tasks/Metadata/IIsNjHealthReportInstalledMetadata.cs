/*
 * One constant, Do, equal to the name of IIsNjHealthReportInstalled's only method.
 */
using Cyvevia.Bureau.Base.Modules.SystemCheck;
using System.Diagnostics.Contracts;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks;
using Microsoft.Win32;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Metadata
{
    public static class IIsNjHealthReportInstalledMetadata
    {
        public const string Do = "Do";
    }
}
