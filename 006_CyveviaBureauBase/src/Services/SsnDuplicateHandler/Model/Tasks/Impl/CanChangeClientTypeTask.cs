using System.Linq;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl
{
    /// <summary>
    /// A client may change to another person type unless another client with the same SSN already
    /// has that type; keeping the type is always allowed.
    /// </summary>
    public class CanChangeClientTypeTask : ICanChangeClientTypeTask
    {
        private readonly ISetupConfigurator configurator;

        public CanChangeClientTypeTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public bool Do(Person client, int newPersonTypeId, out string message)
        {
            message = string.Empty;
            if (client.PersonTypeFk == newPersonTypeId)
            {
                return true;
            }

            var taken = SsnOwners.AnyOther(configurator, client, others => others.Any(x => x.IsClient && x.PersonTypeFk == newPersonTypeId));
            if (taken)
            {
                message = string.Format(ResourcesBureauBase.X_Is_Already_Used_In_System, client.Ssn);
            }
            return !taken;
        }
    }
}
