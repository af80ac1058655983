/*
 * The page's inputs are the operation type, the add-or-remove choice, the current status and the
 * co-worker ids picked in the administrator dialog. listOfCoWorkers is the state they share:
 * ConfigureCoWorker replaces it, GetCoWorkerString shows it, IsDirtyLogic and CanApplyChange test
 * it, and ApplyChange passes it on. The displayed names change only when SelectedCoWorkersB raises
 * its change notice, so every code path that replaces the list raises it as well. ApplyChange runs
 * the co-worker task for each selected client.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.ViewModels.Impl
{
    /// <summary>
    /// Adds co-workers to, or removes them from, the operations of one type (in the chosen status)
    /// of the selected clients. The co-workers are picked among the active administrators.
    /// </summary>
    internal class SetCoWorkerTaskVM : OperationManagerTaskBaseVM, ISetCoWorkerTaskVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly ITypeIsPeriodBoundTask typeIsPeriodBoundTask;
        private readonly ISetCoWorkerTask setCoWorkerTask;
        private readonly IAdminDataFacade dataFacade;
        /// <summary>
        /// The list starts empty rather than null, so the Any calls in IsDirtyLogic and
        /// CanApplyChange work before the dialog has ever run.
        /// </summary>
        private List<int> listOfCoWorkers = new List<int>();

        public SetCoWorkerTaskVM(ISetupConfigurator configurator)
            : base(configurator)
        {
            this.configurator = configurator;
            TaskNameB.Value = ResourcesClientModule.Set_CoWorker;

            typeIsPeriodBoundTask = configurator.Resolve<ITypeIsPeriodBoundTask>();
            setCoWorkerTask = configurator.Resolve<ISetCoWorkerTask>();
            dataFacade = configurator.Resolve<IAdminDataFacade>();

            OperationTypesB = configurator.Create(configurator.Resolve<IGetOperationBasesTask>().OperationsAndCheckpoints());
            SelectedOperationTypeB = configurator.Create<OperationBaseTypeWrapper>();
            // The choices are built once, with fixed ids, at construction.
            AddOrRemoveListB = configurator.Create(CoWorkerActionList());
            SelectedAddOrRemoveB = configurator.Create<ICustomOperator>();
            // The getter is re-evaluated on demand: the text the view shows is refreshed only when
            // RaisePropertyChangedForValue is called.
            SelectedCoWorkersB = configurator.Create(GetCoWorkerString);
            CurrentMomentStatusSelectionVMB = configurator.Create(configurator.Resolve<ICurrentMomentStatusSelectionVM>());
            // The command runs ConfigureCoWorker, which opens the administrator picker dialog.
            CongfigureCoWorkerCmd = configurator.CreateCommand(ConfigureCoWorker);
        }

        /// <summary>The two actions: add the co-workers or remove them.</summary>
        private static List<ICustomOperator> CoWorkerActionList()
        {
            // Each Id is an enum value cast to int, and ApplyChange casts it back. For example,
            // choosing the remove entry gives Id (int)CoWorkerTaskActionEnum.Remove, and that
            // becomes CoWorkerTaskActionEnum.Remove again.
            return new List<ICustomOperator>
            {
                new CustomOperator { Id = (int)CoWorkerTaskActionEnum.Add, Description = ResourcesClientModule.Add_CoWorker },
                new CustomOperator { Id = (int)CoWorkerTaskActionEnum.Remove, Description = ResourcesClientModule.Remove_CoWorker }
            };
        }

        /// <summary>Lets the user pick a co-worker among the active administrators.</summary>
        private void ConfigureCoWorker()
        {
            var selectAdminVM = configurator.Resolve<ISelectedAdminVM>();
            // The dialog is offered the ids of all active administrators, fetched anew on each
            // call.
            selectAdminVM.ShowDialog(dataFacade.GetActiveAdministrators().Select(x => x.Id).ToList());
            if (selectAdminVM.OkClicked)
            {
                // On OK the dialog's selection replaces the previous list rather than adding to
                // it; on cancel the old list and the text shown stay unchanged.
                listOfCoWorkers = selectAdminVM.SelectedAdministrators;
                SelectedCoWorkersB.RaisePropertyChangedForValue();
            }
        }

        private string GetCoWorkerString()
        {
            // A null or empty list shows an empty string, without a data call.
            if (listOfCoWorkers == null || !listOfCoWorkers.Any())
            {
                return string.Empty;
            }

            // Each administrator is shown by signature, or by first and last name joined with a
            // space when the signature is empty; the names are separated by a comma and a space.
            // For example, ids 3 and 8 show as the signature of 3 followed by the full name of 8.
            return string.Join(", ", dataFacade.GetAllActiveAdministratorsForListAdminsIds(listOfCoWorkers)
                .Select(x => string.IsNullOrEmpty(x.Signature) ? x.FirstName + " " + x.LastName : x.Signature));
        }

        internal override bool IsDirtyLogic()
        {
            // Any single input that is set marks the page as changed.
            return SelectedOperationTypeB.Value != null || SelectedAddOrRemoveB.Value != null || listOfCoWorkers.Any() ||
                   CurrentMomentStatusSelectionVMB.Value.Selected != null;
        }

        internal override void PerformResetLogic()
        {
            SelectedOperationTypeB.Value = null;
            SelectedAddOrRemoveB.Value = null;
            listOfCoWorkers = new List<int>();
            // The change notice is raised after the list is cleared, so the view drops the old
            // names.
            SelectedCoWorkersB.RaisePropertyChangedForValue();
            CurrentMomentStatusSelectionVMB.Value.Selected = null;
        }

        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            // guids is always empty here, because the co-worker task returns none; it is set
            // before the check.
            guids = new List<IntegrationCheckingResultEntity>();
            if (CanApplyChange(endYear))
            {
                // CanApplyChange has already ensured that the status and the action are non-null,
                // so reading Selected.Value and Id cannot throw.
                setCoWorkerTask.Do(endYear, selectedClientVM, SelectedOperationTypeB.Value, CurrentMomentStatusSelectionVMB.Value.Selected.Value,
                    (CoWorkerTaskActionEnum)SelectedAddOrRemoveB.Value.Id, listOfCoWorkers);
            }
        }

        public override bool CanApplyChange(EndYear endYear)
        {
            // All four inputs are required, including at least one co-worker id.
            if (SelectedOperationTypeB.Value == null || SelectedAddOrRemoveB.Value == null || !listOfCoWorkers.Any() ||
                CurrentMomentStatusSelectionVMB.Value.Selected == null)
                return false;

            // An end year is needed only for a period-bound type: with no year, a period-bound
            // type gives false and a no-period type gives true.
            return endYear != null || !typeIsPeriodBoundTask.Get(SelectedOperationTypeB.Value);
        }

        public IBoundProperty<List<OperationBaseTypeWrapper>> OperationTypesB { get; set; }

        public IBoundProperty<OperationBaseTypeWrapper> SelectedOperationTypeB { get; set; }

        public IBoundProperty<List<ICustomOperator>> AddOrRemoveListB { get; set; }

        public IBoundProperty<ICustomOperator> SelectedAddOrRemoveB { get; set; }

        public IBoundGetter<string> SelectedCoWorkersB { get; set; }

        public IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }

        public ICommand CongfigureCoWorkerCmd { get; set; }
    }
}
