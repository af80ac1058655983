/*
 * Declares a startup call that takes a software-only rendering flag, and a settable
 * PerformOnStartup hook.
 */
using System;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.StartupManagement
{
    public interface IStartupManager
    {
        void Startup(bool useRenderModeSoftwareOnly);
        Action PerformOnStartup { get; set; }
    }
}
