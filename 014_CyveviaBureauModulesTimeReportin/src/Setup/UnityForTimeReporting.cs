/*
 * Holds the module's registrations as a UnityManager whose lambda maps ITimeReportingVM to
 * TimeReportingVM with no lifetime manager. TimeReportingModuleServices applies it to its own
 * child container.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Modules.TimeReportingModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.TimeReportingModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Setup
{
    /// <summary>
    /// The time-reporting module's registrations.
    /// </summary>
    public static class UnityForTimeReporting
    {
        public static UnityManager Mgr = new UnityManager(uc =>
            {
                uc.RegisterType<ITimeReportingVM, TimeReportingVM>();
            }
        );
    }
}
