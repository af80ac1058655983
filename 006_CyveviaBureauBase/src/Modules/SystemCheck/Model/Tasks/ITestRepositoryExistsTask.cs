/*
 * Internal interface whose Do takes a bound string and returns a bool.
 */
using System.Diagnostics.Contracts;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks
{
    interface ITestRepositoryExistsTask
    {
        bool Do(IBoundProperty<string> errorMessage);
    }
}
