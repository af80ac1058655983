/*
 * View model for the add-fiscal-year group operation. It offers a list of candidate years and
 * tracks the selected one. For each selected client it runs the add-year task, then puts the
 * client loaded for integration into any person-typed result. It follows the user's changes with
 * an isDirty flag that is set by a callback on the selection and cleared by reset.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System;
using Cyvevia.Bureau.Data.Services;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.ViewModels.Impl
{
    internal class AddYearAssignmentVM : OperationManagerTaskBaseVM, IAddYearAssignmentVM
    {
        private ISetupConfigurator configurator;
        private IAddYearTask addYearTask;
        private bool isDirty;
        private readonly ILoadEntityService loadEntityService;

        /// <summary>
        /// The current year is preselected only if it is in the list. The After callback is
        /// attached afterwards, so this first selection does not make the operation dirty.
        /// </summary>
        public AddYearAssignmentVM(ISetupConfigurator configurator) : base(configurator)
        {
            loadEntityService = configurator.Resolve<ILoadEntityService>();
            UsesEndYearB.Value = false;
            this.configurator = configurator;
            TaskNameB.Value = ResourcesClientModule.Add_FiscalYear;
            YearsB = configurator.Create<List<int>>(ListOfYears);
            SelectedYearB = configurator.Create<int?>();
            
            if(YearsB.Value.Contains(DateTime.Now.Year))
                SelectedYearB.Value = DateTime.Now.Year;

            SelectedYearB.After = (ignored => isDirty = true);
        }

        internal override bool IsDirtyLogic()
        {
            return isDirty;
        }

        /// <summary>
        /// isDirty is cleared after the value is set, because setting the value fires the After
        /// callback that sets it to true. If the current year is missing from the list, the earlier
        /// selection stays.
        /// </summary>
        internal override void PerformResetLogic()
        {
            if(YearsB.Value.Contains(DateTime.Now.Year))
                SelectedYearB.Value = DateTime.Now.Year;

            isDirty = false;
        }

        /// <summary>
        /// The client is loaded before the task runs. Each person-typed result gets that loaded
        /// client as its entity, and all results are copied into guids.
        /// </summary>
        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            guids = new List<IntegrationCheckingResultEntity>();
            if (CanApplyChange(endYear))
            {
                var client = loadEntityService.LoadPersonForIntegration(selectedClientVM.ClientIdB.Value);
                addYearTask = configurator.Resolve<IAddYearTask>();
                List<IntegrationCheckingResultEntity> createdGuids;
                addYearTask.Do(SelectedYearB.Value.Value, selectedClientVM, out createdGuids, isTestRun);

                foreach (var entity in createdGuids)
                {
                    var guid = entity;
                    if (entity.EntityType == GuidEntity.Person)
                    {
                        guid.Entity = client;
                    }

                    guids.Add(guid);
                }


                // Refreshes the bindings of the year list, whose getter is ListOfYears.
                YearsB.RefreshAllBindings();
            }
        }


        public IBoundProperty<int?> SelectedYearB { get; set; }

        /// <summary>
        /// Only a selected year is needed; the end year is ignored.
        /// </summary>
        public override bool CanApplyChange(EndYear endYear)
        {
            if (!SelectedYearB.Value.HasValue)
                return false;

            return true;
        }

        /// <summary>
        /// Builds a continuous, descending list from one year past the newest existing fiscal year
        /// down to one before the oldest. Existing {2022, 2024} gives highest 2025 and lowest 2021;
        /// the loop adds 2025 to 2022, then 2021 is appended, so 2023 fills the gap. With no years
        /// the current year is used, giving next, this and last year.
        /// </summary>
        private List<int> ListOfYears()
        {
            List<int> existingYears;
            using (var context = configurator.Resolve<IFiscalYearDataFacade>())
            {
             existingYears = context.GetExistingYearsInFiscalYearPeriods().ToList();
            }

            if (!existingYears.Any())
            existingYears.Add(DateTime.Now.Year);

            int highest = existingYears.OrderByDescending(x => x).First()+1;
            int lowest = existingYears.OrderBy(x => x).First()-1;

            var years = new List<int>();
            while (lowest < highest)
            {
                years.Add(highest);
                highest--;
            }
            years.Add(lowest);

            return years.OrderByDescending(x => x).ToList();
        }

        public IBoundGetter<List<int>> YearsB { get; set; }
    }
}
