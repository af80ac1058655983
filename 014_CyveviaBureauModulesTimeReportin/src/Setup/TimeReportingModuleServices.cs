/*
 * Gives the host the module's default view and its list of rights. The constructor makes a child
 * container of the parent and applies the module's registrations from UnityForTimeReporting.Mgr to
 * it, so the view model resolves there.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Modules.TimeReportingModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.TimeReportingModule.Source.Views;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Setup
{
    /// <summary>
    /// Entry of the time-reporting module: its view (with its view model from the module's container) and its right.
    /// </summary>
    public class TimeReportingModuleServices : ITimeReportingModuleServices
    {
        private readonly IUnityContainer container;

        public TimeReportingModuleServices(IUnityContainer parent)
        {
            this.container = parent.CreateChildContainer();
            UnityForTimeReporting.Mgr.Decorate(this.container);
        }

        public object ReturnDefaultView()
        {
            // Each call builds a new view and resolves a new view model, since the registration
            // has no lifetime manager.
            return new TimeReportingView { DataContext = this.container.Resolve<ITimeReportingVM>() };
        }

        public List<IAuthorizationObject> GetAuthorizations()
        {
            // The single right uses the module name for its name and description and
            // AuthTimeReporting as its key.
            var timeReporting = AuthorizationUtil.GetAuthorizationObject(ConstantsForTimeReportingModule.Name);
            timeReporting.GroupName = AuthorizationGroupsEnum.Administration;
            timeReporting.Name = ConstantsForTimeReportingModule.Name;
            timeReporting.Description = ConstantsForTimeReportingModule.Name;
            timeReporting.Key = ConstantsForTimeReportingModule.AuthTimeReporting;
            return new List<IAuthorizationObject> { timeReporting };
        }
    }
}
