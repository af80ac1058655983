/*
 * View model for the delete-role group operation: it holds the chosen role type and person, and
 * for each selected client hands them to the delete-role task. The role types offered come from
 * one database read in the constructor, sorted by name. Dirty and reset logic both rest on the
 * same two selections, so the operation counts as changed once either is set.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using System.Linq;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.ViewModels.Impl
{
    internal class DeleteRoleTaskVM : OperationManagerTaskBaseVM, IDeleteRoleTaskVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IDeleteRoleTask deleteRoleTask;

        public OfficialType[] OfficialTypes { get; set; }

        public IBoundProperty<OfficialType> SelectedOfficialType { get; set; }

        public IBoundProperty<Person> SelectedOfficialPerson { get; set; }

        public int LoggedInAdminOfficeId { get; set; }

        /// <summary>
        /// The constructor turns off the end-year option, names the task, creates empty bound
        /// selections and loads the role-type list once; that list is not re-read later.
        /// </summary>
        public DeleteRoleTaskVM(ISetupConfigurator configurator, IAppServices appServices) : base(configurator)
        {
            this.configurator = configurator;
            UsesEndYearB.Value = false;
            deleteRoleTask = configurator.Resolve<IDeleteRoleTask>();
            TaskNameB.Value = ResourcesClientModule.Delete_Role;

            // GetValueOrDefault makes this 0 when no administrator office is active.
            LoggedInAdminOfficeId = appServices.ActiveAdministratorOfficeId.GetValueOrDefault();
            SelectedOfficialType = configurator.Create<OfficialType>();
            SelectedOfficialPerson = configurator.Create<Person>();

            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
                OfficialTypes = dbContext.OfficialTypes.OrderBy(x => x.Name).ToArray();              
            }
        }

        /// <summary>
        /// This operation never yields integration results, so guids is always an empty list. The
        /// guard makes sure a person with a positive id and a role type are set before the task
        /// reads them.
        /// </summary>
        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            guids = new List<IntegrationCheckingResultEntity>();
            if (CanApplyChange(null))
            {
                deleteRoleTask.Do(selectedClientVM,SelectedOfficialPerson.Value.Id,SelectedOfficialType.Value, isTestRun);
            }
        }

        /// <summary>
        /// The end year is not consulted; a person with id above zero and a role type are both
        /// needed.
        /// </summary>
        public override bool CanApplyChange(EndYear endYear)
        {
            return SelectedOfficialPerson.Value != null && SelectedOfficialPerson.Value.Id > 0 && SelectedOfficialType.Value != null;
        }

        internal override bool IsDirtyLogic()
        {
            // Unlike CanApplyChange, either selection alone makes the operation dirty.
            return (SelectedOfficialPerson.Value != null && SelectedOfficialPerson.Value.Id > 0) || SelectedOfficialType.Value != null;
        }

        internal override void PerformResetLogic()
        {
            SelectedOfficialPerson.Value = null;
            SelectedOfficialType.Value = null;
        }
    }
}
