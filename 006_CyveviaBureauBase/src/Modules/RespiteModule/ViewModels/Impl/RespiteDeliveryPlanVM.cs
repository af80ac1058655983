/*
 * View model for a dialog that edits one office's delivery plan for the current tax year. Init
 * must run before the dialog is shown: it stores the office id, fetches the current tax year and
 * then loads the plan, because the lookup needs both values. The view edits the plan object held
 * in RespiteDeliveryPlanB. OK passes that same object to the facade, sets OkClicked and raises
 * CloseRequest. Cancel only sets OkClicked to false and raises CloseRequest.
 */
using System;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels.Impl
{
    /// <summary>
    /// The office's delivery plan for the current tax year: the stored one, or a new one with all
    /// three targets zero. OK stores the plan as edited; Cancel leaves it as it was.
    /// </summary>
    public class RespiteDeliveryPlanVM : IRespiteDeliveryPlanVM, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;
        private readonly IRespiteDbFacade respiteDbfacade;
        private readonly ICreateRespiteDeliveryPlanTask createRespiteDeliveryPlanTask;

        public RespiteDeliveryPlanVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            respiteDbfacade = configurator.Resolve<IRespiteDbFacade>();
            createRespiteDeliveryPlanTask = configurator.Resolve<ICreateRespiteDeliveryPlanTask>();
            // Bound properties come from the configurator so the view can bind to them. Their
            // values stay unset until Init fills them.
            SelectedOfficeIdB = configurator.Create<int>();
            RespiteDeliveryPlanB = configurator.Create<RespiteDeliveryPlan>();
            // OK is enabled only while RespiteDeliveryPlanB holds a plan, so it stays disabled
            // until Init has loaded or created one.
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public event EventHandler CloseRequest;

        public bool OkClicked { get; set; }
        public IBoundProperty<int> SelectedOfficeIdB { get; set; }
        public IBoundProperty<RespiteDeliveryPlan> RespiteDeliveryPlanB { get; set; }
        public TaxYear CurrentTaxYear { get; set; }

        public void Init(int selectedOfficeId)
        {
            SelectedOfficeIdB.Value = selectedOfficeId;
            CurrentTaxYear = configurator.Resolve<IGetCurrentTaxYearTask>().Do();
            RespiteDeliveryPlanB.Value = GetCurrentRespiteDeliveryPlanOrCreateNew();
        }

        private RespiteDeliveryPlan GetCurrentRespiteDeliveryPlanOrCreateNew()
        {
            // The lookup is keyed by tax year and office, so a different office or year gives a
            // separate plan.
            RespiteDeliveryPlan plan = respiteDbfacade.GetRespiteDeliveryPlan(CurrentTaxYear, SelectedOfficeIdB.Value);
            if (plan != null)
            {
                return plan;
            }
            // A database context is resolved only when no plan is stored, and it is disposed as
            // soon as the task returns. The three trailing zeros are the initial targets of the
            // new plan.
            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
                return createRespiteDeliveryPlanTask.Do(dbContext, CurrentTaxYear, SelectedOfficeIdB.Value, 0, 0, 0);
            }
        }

        private void CloseWindow()
        {
            // With no subscriber attached, closing does nothing.
            CloseRequest?.Invoke(this, new EventArgs());
        }

        private bool OKCommandCanExecute()
        {
            return RespiteDeliveryPlanB.Value != null;
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void OKCommandExecute()
        {
            // Whatever the bound controls changed on the plan object is what gets written.
            respiteDbfacade.UpdateRespiteDeliveryPlan(RespiteDeliveryPlanB.Value);
            OkClicked = true;
            CloseWindow();
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }
    }
}
