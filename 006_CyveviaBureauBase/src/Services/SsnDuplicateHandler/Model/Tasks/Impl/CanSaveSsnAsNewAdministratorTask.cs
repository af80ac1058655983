using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl
{
    /// <summary>
    /// An administrator may keep its SSN when no other administrator holds the same valid number.
    /// </summary>
    public class CanSaveSsnAsNewAdministratorTask : ICanSaveSsnAsNewAdministratorTask
    {
        private readonly ISetupConfigurator configurator;

        public CanSaveSsnAsNewAdministratorTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public bool Do(Person subject)
        {
            return !SsnOwners.AnyOther(configurator, subject, others => others.Any(x => x.IsAdministrator));
        }
    }
}
