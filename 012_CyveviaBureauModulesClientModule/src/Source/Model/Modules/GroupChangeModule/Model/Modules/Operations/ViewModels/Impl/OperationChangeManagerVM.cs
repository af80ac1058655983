/*
 * Hosts the list of group change tasks, tracks which one is selected, and forwards validation and
 * application to it. The constructor loads the fiscal years into end year choices and builds the
 * task list once. It also hooks the selection's Before event, so switching away from a task that
 * holds input first asks the user. ApplyChange runs CanApplyChange, turns the month combo choice
 * into an optional month number, and passes it with the chosen end year to the selected task. The
 * month combo is shown only while a set end date task is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Cyvevia.Base.Entities;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoints.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Entities;
using Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl
{
    internal class OperationChangeManagerVM : ViewModelBase, IOperationChangeManagerVM, IGroupChangeManager
    {
        public IBoundProperty<IFilterOperator> SelectedMonthB { get; set; }
        public IBoundReadOnlyCollection<IFilterOperator> MonthComboValuesB { get; set; }
        public IBoundProperty<Visibility> IsMonthComboVisibleB { get; set; }

        private ISetupConfigurator configurator;
        private IOperatorSingletonLibrary operatorSingletonLibrary;

        /// <summary>
        /// The order here matters. MonthComboValuesB must exist before SelectedMonthB, which starts
        /// on its first entry. The Before handler is attached right after SelectedTaskB is created,
        /// so every later selection passes through PreviewSelectedTaskChange.
        /// </summary>
        public OperationChangeManagerVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            operatorSingletonLibrary = configurator.Resolve<IOperatorSingletonLibrary>();

            // ToList runs inside the using block, so the lazy Select query is enumerated before
            // the fiscal year facade is disposed.
            using (IFiscalYearDataFacade fiscalYearDataFacade = configurator.Resolve<IFiscalYearDataFacade>())
            {
                // Each year from the fiscal periods becomes one EndYear. Its text is the year, and
                // its range runs from the first to the last day of that year, built by parsing the
                // year joined to a month-day suffix.
                var endYears = fiscalYearDataFacade.GetAllYearsInFiscalYearPeriods().Select(x => new EndYear { DisplayText = x.ToString(), StartDate = DateTime.Parse(x + "-01-01"), EndDate = DateTime.Parse(x + "-12-31") });

                EndYearsB = ((IBasicSetupConfigurator)configurator).Create<List<EndYear>>(endYears.ToList());
            }
            SelectedEndYearB = ((IBasicSetupConfigurator)configurator).Create<EndYear>();
            AvailableMomentChangeTaskVmsB = ((IBasicSetupConfigurator)configurator).Create<List<IOperationManagerTaskVM>>(GetAvailableMomentTaskVMs());
            SelectedTaskB = ((IBasicSetupConfigurator)configurator).Create<IOperationManagerTaskVM>();
            SelectedTaskB.Before += PreviewSelectedTaskChange;
            MonthComboValuesB = ((IBasicSetupConfigurator)configurator).CreateReadOnlyCollection(operatorSingletonLibrary.EndMonths.ToArray());
            // The month starts on the first end month but stays hidden until a set end date task
            // is chosen.
            SelectedMonthB = ((IBasicSetupConfigurator)configurator).Create(MonthComboValuesB.Value.First());
            IsMonthComboVisibleB = ((IBasicSetupConfigurator)configurator).Create(Visibility.Collapsed);
        }

        /// <summary>
        /// Runs before SelectedTaskB changes to arg. It clears IsSelectedB on every task, then, if
        /// the current task holds input, asks whether to leave it. On yes, the old task is reset
        /// and the switch goes on. On no, the old task is marked selected again and true is
        /// returned. Every other path returns false.
        /// </summary>
        private bool PreviewSelectedTaskChange(IOperationManagerTaskVM arg)
        {
            AvailableMomentChangeTaskVmsB.Value.ForEach(x => x.IsSelectedB.Value = false);
            //if no task selected or last task selected is clean, we can move on the the selected task
            if (SelectedTaskB.Value != null && SelectedTaskB.Value.IsDirty)
            {
                // No is passed as the dialog's default result.
                if (YesNo.UserPressedYes(ResourcesClientModule.You_Are_Now_Set_Up_Task_Want_To_Leave_And_Choose_New_One, ResourcesClientModule.Information, YesNoDialogResult.No))
                {
                    SelectedTaskB.Value.Reset();
                }
                else
                {
                    // Every flag was cleared above, so the current task's flag is set back to keep
                    // it shown as selected, and arg is left unmarked.
                    SelectedTaskB.Value.IsSelectedB.Value = true;
                    return true;
                }
            }
            // A null arg skips the month combo and flag updates, leaving the combo as it was.
            if (arg != null)
            {
                // Only a set end date task uses the month: it shows the combo and resets it to the
                // first end month. Any other task hides the combo and nulls the month, so
                // ApplyChange then passes no month.
                if (arg is ISetEndDateTaskVM)
                {
                    IsMonthComboVisibleB.Value = Visibility.Visible;
                    SelectedMonthB.Value = MonthComboValuesB.Value.First();
                }
                else
                {
                    IsMonthComboVisibleB.Value = Visibility.Collapsed;
                    SelectedMonthB.Value = null;
                }
                arg.IsSelectedB.Value = true;
            }
            return false;
        }

        #region MomentChangeTaskVMs
        /// <summary>
        /// Builds the tasks in display order. Three of them are added only when their
        /// ClientModuleVersionSettings flag is on, so the list length depends on those settings.
        /// </summary>
        private List<IOperationManagerTaskVM> GetAvailableMomentTaskVMs()
        {
            List<IOperationManagerTaskVM> result = new List<IOperationManagerTaskVM>();

            result.Add(configurator.Resolve<IAddYearAssignmentVM>());
            result.Add(configurator.Resolve<IAddNewOperationTaskVM>());
            result.Add(configurator.Resolve<IRemoveOperationTaskVM>());
            if (ClientModuleVersionSettings.ShowMassUpdateSetCoWorkerForMoment)
            {
                result.Add(configurator.Resolve<ISetCoWorkerTaskVM>());
            }
            result.Add(configurator.Resolve<IChangeResponsibleAdminTaskVM>());
            if (ClientModuleVersionSettings.ShowMassUpdateSetEndDate)
            {
                result.Add(configurator.Resolve<ISetEndDateTaskVM>());
            }
            if (ClientModuleVersionSettings.ShowMassUpdateSetStartDate)
            {
                result.Add(configurator.Resolve<ISetStartDateTaskVM>());
            }
            result.Add(configurator.Resolve<ISetStatusTaskVM>());
            result.Add(configurator.Resolve<IActiveCheckPointTaskVM>());
            result.Add(configurator.Resolve<ICopyTimesVM>());
            result.Add(configurator.Resolve<IAddNewRoleTaskVM>());
            result.Add(configurator.Resolve<ISetRoleEndDateTaskVM>());
            result.Add(configurator.Resolve<IDeleteRoleTaskVM>());

            return result;
        }

        #endregion

        #region IOperationChangeManagerVM implementations

        public IBoundProperty<List<EndYear>> EndYearsB { get; set; }

        public IBoundProperty<EndYear> SelectedEndYearB { get; set; }

        public IBoundProperty<List<IOperationManagerTaskVM>> AvailableMomentChangeTaskVmsB { get; set; }

        public IBoundProperty<IOperationManagerTaskVM> SelectedTaskB { get; set; }

        /// <summary>
        /// guids is always assigned: it is empty when validation fails and otherwise filled by the
        /// selected task.
        /// </summary>
        public void ApplyChange(ISelectedClientVM listOfClients, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            if (CanApplyChange())
            {
                // PreviewSelectedTaskChange nulls the month for every task except a set end date
                // task, so only that task gets a month number, the MonthEnum cast to int.
                int? selectedMonthEnum = null;
                if (SelectedMonthB.Value != null)
                {
                    selectedMonthEnum = (int)SelectedMonthB.Value.MonthEnum;
                }                
                // The end year may be null here, since CanApplyChange left it to the task to
                // decide whether null is acceptable.
                SelectedTaskB.Value.ApplyChange(SelectedEndYearB.Value, selectedMonthEnum, listOfClients, isTestRun, out guids);
            }
            else
            {
                guids = new List<IntegrationCheckingResultEntity>();
            }
        }

        /// <summary>
        /// Requires a selected task and then defers to that task's own check with the chosen end
        /// year, which may be null.
        /// </summary>
        public bool CanApplyChange()
        {
            //No task selected
            if (SelectedTaskB.Value == null)
            {
                return false;
            }
            //Task validations
            if (!SelectedTaskB.Value.CanApplyChange(SelectedEndYearB.Value))
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
