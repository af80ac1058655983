using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl
{
    /// <summary>
    /// A client may keep its SSN when no other client that is not liquidated holds the same
    /// valid number.
    /// </summary>
    public class CanSaveSsnAsNewClientTask : ICanSaveSsnAsNewClientTask
    {
        private readonly ISetupConfigurator configurator;

        public CanSaveSsnAsNewClientTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public bool Do(Person subject)
        {
            return !SsnOwners.AnyOther(configurator, subject, others => others.Any(x => x.IsClient && !x.IsLiquidated));
        }
    }
}
