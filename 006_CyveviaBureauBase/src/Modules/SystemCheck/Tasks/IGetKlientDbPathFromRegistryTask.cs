/*
 * Same shape as IGetKlientExePathFromRegistryTask: a parameterless Do returning a string.
 */
using System.Diagnostics.Contracts;

using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks
{
    public interface IGetKlientDbPathFromRegistryTask
    {
        string Do();
    }
}
