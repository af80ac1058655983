/*
 * A parameterless Do returning a string; the interface puts no limit on empty or null results.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks
{
    public interface IGetHealthReportExecPathTask
    {
        string Do();
    }
}
