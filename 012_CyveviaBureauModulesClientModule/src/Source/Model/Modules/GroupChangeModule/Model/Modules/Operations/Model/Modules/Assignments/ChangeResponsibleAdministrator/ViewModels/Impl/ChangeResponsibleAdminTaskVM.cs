/*
 * View model of the group change page that assigns one responsible administrator to the operations
 * of one type. The user picks an operation type, a current status and an administrator; the
 * administrator is kept on a stand-alone Person. IsDirtyLogic, PerformResetLogic and
 * CanApplyChange all read these same three inputs. For each selected client, ApplyChange hands
 * them to the change-responsible-administrator task and returns its guid list.
 */
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.ViewModels.Impl
{
    internal class ChangeResponsibleAdminTaskVM : OperationManagerTaskBaseVM, IChangeResponsibleAdminTaskVM
    {
        private readonly IAppServices appServices;
        private readonly ISetupConfigurator configurator;
        private readonly ITypeIsPeriodBoundTask typeIsPeriodBoundTask;
        private readonly IChangeResponsibleAdministratorTask changeResponsibleAdministratorTask;
        /// <summary>
        /// The view writes the chosen administrator into this Person's AdministratorFk; it is not
        /// one of the selected clients, and no other field of it is read here.
        /// </summary>
        private Person client;

        public ChangeResponsibleAdminTaskVM(ISetupConfigurator configurator)
            : base(configurator)
        {
            this.configurator = configurator;
            TaskNameB.Value = ResourcesClientModule.Client_Responsible_Administrator;

            appServices = configurator.Resolve<IAppServices>();
            typeIsPeriodBoundTask = configurator.Resolve<ITypeIsPeriodBoundTask>();
            changeResponsibleAdministratorTask = configurator.Resolve<IChangeResponsibleAdministratorTask>();

            // The operation type and checkpoint list is loaded once, when the page is built, and
            // is not refreshed later.
            OperationTypesB = configurator.Create(configurator.Resolve<IGetOperationBasesTask>().OperationsAndCheckpoints());
            SelectedOperationTypeB = configurator.Create<OperationBaseTypeWrapper>();
            CurrentMomentStatusSelectionVMB = configurator.Create(configurator.Resolve<ICurrentMomentStatusSelectionVM>());

            // The administrator selector of the view edits the administrator of this stand-alone
            // person, as it does on a client card.
            client = new Person();
            LoggedInAdminIdB = configurator.Create(appServices.ActiveAdministratorId);
            // An administrator with no office gives an office id of 0 instead of null, because
            // this bound property holds a plain int.
            LoggedInAdminOfficeIdB = configurator.Create(appServices.ActiveAdministratorOfficeId ?? 0);
        }

        public Person Client
        {
            get { return client; }
        }

        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }

        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

        internal override bool IsDirtyLogic()
        {
            // The page counts as changed as soon as any one of the three inputs is set, even when
            // the others are still empty.
            return SelectedOperationTypeB.Value != null || client.AdministratorFk != null || CurrentMomentStatusSelectionVMB.Value.Selected != null;
        }

        internal override void PerformResetLogic()
        {
            SelectedOperationTypeB.Value = null;
            client.AdministratorFk = null;
            // Clearing the three inputs makes both IsDirtyLogic and CanApplyChange return false
            // until the user chooses again.
            CurrentMomentStatusSelectionVMB.Value.Selected = null;
        }

        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            // Rechecking CanApplyChange here guarantees the status below is non-null, so reading
            // Selected.Value cannot throw; if the check fails, guids is set to an empty list.
            if (CanApplyChange(endYear))
            {
                changeResponsibleAdministratorTask.Do(endYear, selectedClientVM, SelectedOperationTypeB.Value, CurrentMomentStatusSelectionVMB.Value.Selected.Value,
                    client.AdministratorFk, out guids);
            }
            else
            {
                guids = new List<IntegrationCheckingResultEntity>();
            }
        }

        public override bool CanApplyChange(EndYear endYear)
        {
            // All three inputs are required: a missing type, administrator or status returns false
            // before the end year is looked at.
            if (SelectedOperationTypeB.Value == null || client.AdministratorFk == null || CurrentMomentStatusSelectionVMB.Value.Selected == null)
                return false;

            // An end year is needed only for a period-bound type. With no end year, a period-bound
            // type gives false and a no-period type gives true.
            return endYear != null || !typeIsPeriodBoundTask.Get(SelectedOperationTypeB.Value);
        }

        public IBoundProperty<List<OperationBaseTypeWrapper>> OperationTypesB { get; set; }

        public IBoundProperty<OperationBaseTypeWrapper> SelectedOperationTypeB { get; set; }

        public IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }
    }
}
