/*
 * Declares a shutdown call and a settable PerformOnShutDown action hook.
 */
using System;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ShutdownManagement
{
    public interface IShutdownManager
    {
        void ShutDown();
        Action PerformOnShutDown { get; set; }
    }
}
