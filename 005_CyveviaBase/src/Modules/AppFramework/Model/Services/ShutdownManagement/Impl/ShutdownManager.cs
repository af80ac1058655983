/*
 * Runs the optional shutdown action; when no action is set, ShutDown does nothing.
 */
using System;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ShutdownManagement.Impl
{
    internal class ShutdownManager : IShutdownManager
    {
        public void ShutDown()
        {
            PerformOnShutDown?.Invoke();
        }

        public Action PerformOnShutDown { get; set; }
    }
}
