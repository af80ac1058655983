/*
 * Declares the co-worker contract. Do receives the end year, the selected client, an
 * OperationBaseTypeWrapper, a status filter, a CoWorkerTaskActionEnum choosing Add or Remove, and
 * a list of administrator ids. Unlike most tasks in this group it has no out parameter, so callers
 * get no IntegrationCheckingResultEntity list back.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Tasks {
    public interface ISetCoWorkerTask {
        void Do(EndYear endYear,
            ISelectedClientVM selectedClientVM,
            OperationBaseTypeWrapper operationType,
            CurrentOperationStatusEnum status,
            CoWorkerTaskActionEnum action,
            List<int> listOfAdminIds);
    }
}
