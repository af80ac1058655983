/*
 * Holds the user's choices for the "add new role" operation: the official person, the official
 * type and a start date. ApplyChange hands these to IAddNewRoleTask once for each selected client.
 * The constructor loads the official types for the dropdown and starts the date at today.
 * IsDirtyLogic and PerformResetLogic treat "no person, no type, today's date" as the clean state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.ViewModels.Impl
{
    class AddNewRoleTaskVM : OperationManagerTaskBaseVM, IAddNewRoleTaskVM
    {
        readonly ISetupConfigurator configurator;
        readonly IAddNewRoleTask addNewRoleTask;

        public OfficialType[] OfficialTypes { get; set; }

        public IBoundProperty<DateTime> SelectedDate { get; set; }
        public IBoundProperty<Cyvevia.Bureau.Data.Entities.Impl.OfficialType> SelectedOfficialType { get; set; }
        public IBoundProperty<Cyvevia.Bureau.Data.Entities.Impl.Person> SelectedOfficialPerson { get; set; }

        public int LoggedInAdminOfficeId { get; set; }

        public AddNewRoleTaskVM(ISetupConfigurator configurator, IAppServices appServices) : base(configurator)
        {
            this.configurator = configurator;
            this.UsesEndYearB.Value = false;
            addNewRoleTask = this.configurator.Resolve<IAddNewRoleTask>();

            TaskNameB.Value = Properties.ResourcesClientModule.Add_New_Role;

            // Becomes 0 when the app services report no active administrator office.
            this.LoggedInAdminOfficeId = appServices.ActiveAdministratorOfficeId ?? 0;
            this.SelectedDate = configurator.Create<DateTime>(DateTime.Today);

            // Person state.
            this.SelectedOfficialType = configurator.Create<OfficialType>();
            this.SelectedOfficialPerson = configurator.Create<Cyvevia.Bureau.Data.Entities.Impl.Person>();

            // Determine which values the dropdown-control will display.
            using (var db = configurator.Resolve<IBureauDbContext>())
                this.OfficialTypes = db.OfficialTypes.OrderBy(x => x.Name).ToArray();
        }

        /// <summary>
        /// Never returns integration results. The guids list is always empty, and endYear and
        /// selectedMonthEnum are not used.
        /// </summary>
        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<Cyvevia.Base.Entities.IntegrationCheckingResultEntity> guids)
        {
            guids = new List<Cyvevia.Base.Entities.IntegrationCheckingResultEntity>();

            // If no person or official type has been chosen, nothing happens, and the client's
            // view model is left untagged.
            if (this.CanApplyChange(null))
            {
                addNewRoleTask.Do(selectedClientVM, SelectedOfficialPerson.Value.Id,
                    this.SelectedOfficialType.Value, this.SelectedDate.Value, isTestRun);
            }
        }

        /// <summary>
        /// A person counts as chosen only if it has a positive Id. The endYear argument is ignored.
        /// </summary>
        public override bool CanApplyChange(EndYear endYear) =>
            this.SelectedOfficialPerson.Value != null && this.SelectedOfficialPerson.Value.Id > 0 &&
                this.SelectedOfficialType.Value != null;

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the first clause is "person set and Id &gt;
        /// 0". Any chosen official type, or any date other than today, also makes the state dirty.
        /// </summary>
        internal override bool IsDirtyLogic() =>
            SelectedOfficialPerson.Value != null && SelectedOfficialPerson.Value.Id > 0 ||
                this.SelectedOfficialType.Value != null ||
                this.SelectedDate.Value != DateTime.Today;

        /// <summary>
        /// Restores exactly the values that IsDirtyLogic treats as clean, so the state reads as not
        /// dirty on the same day.
        /// </summary>
        internal override void PerformResetLogic()
        {
            SelectedOfficialPerson.Value = null;
            SelectedOfficialType.Value = null;
            SelectedDate.Value = DateTime.Today;
        }
    }
}
