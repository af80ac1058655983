/*
 * View model for adding a private client: the shared person editor shown through a client view
 * model, editing a newly created private client record.
 */
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.DbFacades;
using static Cyvevia.Bureau.Data.Services.SystemManager;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
	public class AddNewClientVM : BaseAddNewPersonVM, IAddNewClientVM, IBaseAddNewPersonVM
	{
		public AddNewClientVM(ISetupConfigurator configurator, IAppServices appServices)
			: base(configurator)
		{
			PersonVMB = configurator.Create<IBasePersonVM>();
			PersonVMB.Value = configurator.Resolve<IClientVM>();
			// When no administrator is active, 0 is passed as the administrator id.
			PersonB.Value = facade.CreatePrivateClient(appServices.ActiveAdministratorId ?? 0, ParentDocumentFolderName);
		}
	}
}
