/*
 * Extends IOperationManagerTaskVM for co-worker changes. It adds an operation type list and
 * selection, a list of ICustomOperator with a selected entry, an IBoundGetter of string for the
 * chosen co-workers, a nested status selector view model, and a command.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using System.Collections.Generic;
using System.Windows.Input;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.ViewModels {
    public interface ISetCoWorkerTaskVM: IOperationManagerTaskVM {
        IBoundProperty<List<OperationBaseTypeWrapper>> OperationTypesB { get; set; }
        IBoundProperty<OperationBaseTypeWrapper> SelectedOperationTypeB { get; set; }
        IBoundProperty<List<ICustomOperator>> AddOrRemoveListB { get; set; }
        IBoundProperty<ICustomOperator> SelectedAddOrRemoveB { get; set; }
        /// <summary>
        /// Co-workers appear here as one string, while ISetCoWorkerTask.Do takes a List&lt;int&gt;
        /// of ids; this interface declares no List&lt;int&gt; member of its own.
        /// </summary>
        IBoundGetter<string> SelectedCoWorkersB { get; set; }
        IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }
        /// <summary>
        /// A System.Windows.Input ICommand, so a view can bind a button to it directly.
        /// </summary>
        ICommand CongfigureCoWorkerCmd { get; set; }
    }
}
