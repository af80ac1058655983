/*
 * Internal interface, reachable only inside its assembly, with one parameterless Do returning a
 * bool.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Modules.SystemCheck;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks;
using Microsoft.Win32;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks
{
    interface IIsNjHealthReportInstalled
    {
        bool Do();
    }
}
