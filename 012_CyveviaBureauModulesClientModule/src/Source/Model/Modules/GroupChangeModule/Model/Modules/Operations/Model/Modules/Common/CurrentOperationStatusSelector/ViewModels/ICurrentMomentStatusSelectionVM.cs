/*
 * Describes the view model behind a status picker: a bound list of StatusWrapper choices, the
 * bound chosen wrapper, and a plain nullable CurrentOperationStatusEnum.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels
{
    public interface ICurrentMomentStatusSelectionVM
    {
        IBoundProperty<List<StatusWrapper>> ListOfStatusesB { get; set; }
        IBoundProperty<StatusWrapper> SelectedStatusB { get; set; }

        /// <summary>
        /// Nullable, so it can hold no status at all, and it is a plain property rather than an
        /// IBoundProperty like the two above.
        /// </summary>
        CurrentOperationStatusEnum? Selected { get; set; }
    }
}
