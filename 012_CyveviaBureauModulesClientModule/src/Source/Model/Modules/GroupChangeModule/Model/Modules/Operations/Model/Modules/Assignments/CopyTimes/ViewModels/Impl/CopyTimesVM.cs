/*
 * Backs the copy-times step of the group change screen. It holds the date window, the overwrite
 * flag and the ignore-missing-tasks flag as bound properties and passes them, per selected client,
 * to ICopyTimesTask.Do in ApplyChange. The dates and overwrite flag change only through the
 * settings dialog opened by GetDatesCommand, which also rebuilds the summary message shown for the
 * dates.
 */
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Modules.CopyTimes.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Model;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.ViewModels.Impl
{
    class CopyTimesVM : OperationManagerTaskBaseVM, ICopyTimesVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly ICopyTimesTask copyTimesTask;
        private readonly IIntegrationDataFacade integrationDataFacade;
        /// <summary>
        /// Taken once from LoggedInUserId at construction and passed to every Do call.
        /// </summary>
        private readonly int administratorId;

        /// <summary>
        /// StartDateB, EndDateB and SelectedDatesMessageB must exist before
        /// UpdateSelectedDatesMessage runs, because it reads the dates and writes the message;
        /// IgnoreMissingTasksB is created last.
        /// </summary>
        public CopyTimesVM(ISetupConfigurator configurator, IAppServices appServices)
            : base(configurator)
        {
            this.configurator = configurator;
            this.UsesEndYearB.Value = false;
            this.TaskNameB.Value = ResourcesClientModule.Transfer_Times_For_Planning;
            GetDatesCommand = configurator.CreateCommand(this.OpenGetDateDialog);
            this.StartDateB = configurator.Create<DateTime>();
            this.EndDateB = configurator.Create<DateTime>();
            this.OverwriteAlreadyPlannedTimesB = configurator.Create<bool>();
            this.SelectedDatesMessageB = configurator.Create<string>();

            this.StartDateB.Value = DateTimeHelper.GetNextMonthStartDate(DateTime.Today);
            // The end is the month end of the date five months after the start, so a start on a
            // month's first day gives a window of six calendar months.
            this.EndDateB.Value = DateTimeHelper.GetEndOfMonth(this.StartDateB.Value.AddMonths(5));
            this.UpdateSelectedDatesMessage();

            copyTimesTask = configurator.Resolve<ICopyTimesTask>();
            integrationDataFacade = configurator.Resolve<IIntegrationDataFacade>();
            administratorId = appServices.LoggedInUserId;
            this.IgnoreMissingTasksB = configurator.Create<bool>();
        }

        public IBoundProperty<bool> IgnoreMissingTasksB
        {
            get;
            set;
        }

        public IBoundProperty<DateTime> StartDateB { get; set; }

        public IBoundProperty<DateTime> EndDateB { get; set; }

        public IBoundProperty<bool> OverwriteAlreadyPlannedTimesB { get; set; }

        public IBoundProperty<string> SelectedDatesMessageB { get; set; }

        public IBoundProperty<List<OperationType>> OperationTypesB { get; set; }

        public IBoundProperty<int> SelectedOperationTypeB { get; set; }

        public ICommand GetDatesCommand { get; set; }

        /// <summary>
        /// Reports no dirty state, so this step never counts as holding unsaved edits, and
        /// resetting it changes nothing.
        /// </summary>
        internal override bool IsDirtyLogic()
        {
            return false;
        }

        internal override void PerformResetLogic()
        {
        }

        /// <summary>
        /// The window comes from the bound dates rather than endYear or selectedMonthEnum; the task
        /// fills guids through its own out parameter, replacing the list created here.
        /// </summary>
        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            guids = new List<IntegrationCheckingResultEntity>();
            copyTimesTask.Do(integrationDataFacade, selectedClientVM, isTestRun, this.StartDateB.Value, this.EndDateB.Value, this.OverwriteAlreadyPlannedTimesB.Value, administratorId, 
                this.IgnoreMissingTasksB.Value, out guids);
        }

        public override bool CanApplyChange(EndYear endYear)
        {
            return true;
        }

        /// <summary>
        /// Must be called after every date change, because the message is a formatted copy of the
        /// dates and does not follow them by itself.
        /// </summary>
        private void UpdateSelectedDatesMessage()
        {
            this.SelectedDatesMessageB.Value = string.Format("{0} {1}, {2} {3}", ResourcesClientModule.StartDate_With_Colon, this.StartDateB.Value.ToShortDateString(),
                ResourcesClientModule.EndDate_With_Colon, this.EndDateB.Value.ToShortDateString());
        }

        /// <summary>
        /// Shows a fresh settings view model, seeded with the current dates, in a resizable 400 by
        /// 250 dialog; only when OK is clicked are the dates and overwrite flag copied back and the
        /// message rebuilt, and IgnoreMissingTasksB is not changed here.
        /// </summary>
        private void OpenGetDateDialog()
        {
            ICopyTimesSettingVM copyTimesSettingVM = configurator.Resolve<ICopyTimesSettingVM>();
            copyTimesSettingVM.Init(this.StartDateB.Value, this.EndDateB.Value,false, true);
            DialogProvider.DialogOptions dialogOptions = new DialogProvider.DialogOptions
            {
                DialogTitle = ResourcesClientModule.Transfer_Times_For_Planning_In_BureauTime,
                AllowResize = true,
                DialogSize = new System.Windows.Size(400, 250)
            };

            DialogProvider.ShowDialogDefault.ShowDialog<Cyvevia.Bureau.Base.Modules.CopyTimes.View.CopyTimesSettingView>(copyTimesSettingVM, dialogOptions);

            if (copyTimesSettingVM.OkClicked)
            {
                this.StartDateB.Value = copyTimesSettingVM.StartDateB.Value;
                this.EndDateB.Value = copyTimesSettingVM.EndDateB.Value;
                this.OverwriteAlreadyPlannedTimesB.Value = copyTimesSettingVM.OverwriteAlreadyPlannedTimesB.Value;
                UpdateSelectedDatesMessage();
            }
        }

    }
}
