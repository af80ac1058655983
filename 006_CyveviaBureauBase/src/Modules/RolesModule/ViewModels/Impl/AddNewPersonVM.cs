/*
 * View model for adding an official: the shared person editor shown through a person view model,
 * editing a new official from the facade.
 */
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
	public class AddNewPersonVM : BaseAddNewPersonVM, IAddNewPersonVM, IBaseAddNewPersonVM
	{
		public AddNewPersonVM(ISetupConfigurator configurator)
			: base(configurator)
		{
			PersonVMB = configurator.Create<IBasePersonVM>();
			PersonVMB.Value = configurator.Resolve<IPersonVM>();
			PersonB.Value = facade.CreateOfficial();
		}
	}
}
