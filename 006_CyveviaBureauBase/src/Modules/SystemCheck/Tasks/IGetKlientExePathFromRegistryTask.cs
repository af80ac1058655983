/*
 * Same shape as IGetKlientDbPathFromRegistryTask: a parameterless Do returning a string.
 */
using System.Diagnostics.Contracts;

using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks
{
    public interface IGetKlientExePathFromRegistryTask
    {
        string Do();
    }
}
