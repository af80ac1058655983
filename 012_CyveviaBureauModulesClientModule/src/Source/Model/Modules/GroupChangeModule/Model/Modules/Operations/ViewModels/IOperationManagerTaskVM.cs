/*
 * Describes one selectable change task: bound selection, name and end-year usage, a read-only
 * IsDirty flag, and steps to apply, check and reset the change.
 */
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels
{
    public interface IOperationManagerTaskVM
    {
        IBoundProperty<bool> IsSelectedB { get; set; }
        IBoundProperty<string> TaskNameB { get; set; }

        IBoundProperty<bool> UsesEndYearB { get; set; }

        bool IsDirty { get; }

        /// <summary>
        /// Results come back through the out list named guids rather than a return value, and the
        /// month arrives as a nullable int rather than a MonthEnum.
        /// </summary>
        void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids);

        /// <summary>
        /// Takes only the end year, unlike ApplyChange, which also needs the month, the client and
        /// the test-run flag.
        /// </summary>
        bool CanApplyChange(EndYear endYear);
        void Reset();
    }
}
