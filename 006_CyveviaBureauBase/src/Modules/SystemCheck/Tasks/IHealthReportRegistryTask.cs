/*
 * One parameterless method returning a Microsoft.Win32 RegistryKey, which is disposable.
 */
using System.Diagnostics.Contracts;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks
{
    public interface IHealthReportRegistryTask
    {
        RegistryKey GetVersionRegistryKey();
    }
}
