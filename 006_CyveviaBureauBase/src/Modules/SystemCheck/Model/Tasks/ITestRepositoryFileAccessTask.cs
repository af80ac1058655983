/*
 * Internal interface with the same Do shape: a bound string in, a bool out.
 */
using System.Diagnostics.Contracts;
using Microsoft.Win32;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks
{
    interface ITestRepositoryFileAccessTask
    {
        bool Do(IBoundProperty<string> errorMessage);
    }
}
