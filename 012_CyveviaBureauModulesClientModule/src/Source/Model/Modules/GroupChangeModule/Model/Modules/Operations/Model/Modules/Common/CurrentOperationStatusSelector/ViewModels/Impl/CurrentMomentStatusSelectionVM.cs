/*
 * Offers three status choices (open, closed, both) as bound items and holds the pick as one of
 * them. Selected maps between that bound item and a nullable enum by looking it up in the list the
 * constructor builds.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels.Impl
{
    /// <summary>
    /// Picks which operations a task touches by their current status: open, closed or all.
    /// Nothing is picked at the start.
    /// </summary>
    public class CurrentMomentStatusSelectionVM : ICurrentMomentStatusSelectionVM
    {
        public CurrentMomentStatusSelectionVM(ISetupConfigurator configurator)
        {
            // Each wrapper's Id is its enum value as an integer, and the three Status values
            // differ, so Selected's lookup matches at most one wrapper.
            ListOfStatusesB = configurator.Create(new List<StatusWrapper>
            {
                new StatusWrapper { Id = (int)CurrentOperationStatusEnum.Open, Name = ResourcesClientModule.Open_Operation_Status, Status = CurrentOperationStatusEnum.Open },
                new StatusWrapper { Id = (int)CurrentOperationStatusEnum.Closed, Name = ResourcesClientModule.Closed_Operation_Status, Status = CurrentOperationStatusEnum.Closed },
                new StatusWrapper { Id = (int)CurrentOperationStatusEnum.All, Name = ResourcesClientModule.Open_And_Closed, Status = CurrentOperationStatusEnum.All }
            });
            // Created with no value, so Selected reads null until a status is picked.
            SelectedStatusB = configurator.Create<StatusWrapper>();
        }

        public IBoundProperty<List<StatusWrapper>> ListOfStatusesB { get; set; }

        public IBoundProperty<StatusWrapper> SelectedStatusB { get; set; }

        public CurrentOperationStatusEnum? Selected
        {
            // Null when nothing is picked; otherwise the wrapper's Status, e.g. picking the closed
            // wrapper reads back CurrentOperationStatusEnum.Closed.
            get { return SelectedStatusB.Value == null ? (CurrentOperationStatusEnum?)null : SelectedStatusB.Value.Status; }
            // Null clears the pick; a status picks the wrapper from ListOfStatusesB with that
            // Status, so the bound item is an instance the list holds; a status with no wrapper
            // leaves the pick null through FirstOrDefault.
            set { SelectedStatusB.Value = value == null ? null : ListOfStatusesB.Value.FirstOrDefault(x => x.Status == value.Value); }
        }
    }
}
