/*
 * Concrete person view model; its public constructor exposes BasePersonVM's protected one and adds
 * nothing.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl
{
    public class PersonVM : BasePersonVM, IPersonVM
    {
        public PersonVM(ISetupConfigurator configurator) : base(configurator)
        {
        }
    }
}
