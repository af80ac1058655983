/*
 * Decides whether a group change may touch a selected client by checking that an administrator is
 * logged in and that the client still exists. On refusal it tags the view model as failed with the
 * matching message, so callers only need the boolean.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl
{
    internal class AuthorizationForClientModificationTask : IAuthorizationForClientModificationTask
    {
        private readonly IAppServices appServices;
        private readonly IClientDataFacade dataFacade;
        private readonly IIsAuthorizedToModifyOperationsTask isAuthorizedToModifyOperationsTask;

        public AuthorizationForClientModificationTask(ISetupConfigurator configurator)
        {
            appServices = configurator.Resolve<IAppServices>();
            dataFacade = configurator.Resolve<IClientDataFacade>();
            isAuthorizedToModifyOperationsTask = configurator.Resolve<IIsAuthorizedToModifyOperationsTask>();
        }

        public bool Denied(ISelectedClientVM selectedClientVM)
        {
            // Checked first, so when nobody is logged in the client is never looked up.
            if (!appServices.ActiveAdministratorId.HasValue)
            {
                selectedClientVM.TagAsFailed(ResourcesClientModule.No_Logged_In_Users);
                return true;
            }

            var client = dataFacade.GetClientById(selectedClientVM.ClientIdB.Value);
            if (client == null)
            {
                selectedClientVM.TagAsFailed(ResourcesClientModule.Client_Does_Not_Exist);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Calls Denied, so a refusal here also tags the view model as failed.
        /// </summary>
        public bool Granted(ISelectedClientVM selectedClientVM)
        {
            return !Denied(selectedClientVM);
        }
    }
}
