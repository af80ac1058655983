/*
 * Extends IOperationManagerTaskVM with an IBoundGetter of a year list and a nullable selected
 * year, so a state with no year chosen is null rather than a sentinel int.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.ViewModels 
{
    public interface IAddYearAssignmentVM: IOperationManagerTaskVM 
    {
        IBoundGetter<List<int>> YearsB { get; set; }
        IBoundProperty<int?> SelectedYearB { get; set; }
    }
}
