using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules
{
    /// <summary>
    /// A page of the group change dialog (client data or operations) that applies its change to
    /// one selected client at a time.
    /// </summary>
    public interface IGroupChangeManager
    {
        void ApplyChange(ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids);

        bool CanApplyChange();
    }
}
