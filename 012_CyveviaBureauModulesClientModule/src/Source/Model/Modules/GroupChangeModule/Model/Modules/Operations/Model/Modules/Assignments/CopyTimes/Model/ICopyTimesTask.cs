/*
 * Declares the copy-times contract. Do gets an integration data facade, the selected client, a
 * test-run flag, a start date and an end date, overwrite and ignore-missing flags, an
 * administrator id, and an out result list.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

using Cyvevia.Base.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Model {
    public interface ICopyTimesTask {
        void Do(IIntegrationDataFacade integrationDataFacade, ISelectedClientVM selectedClientVm, bool isTestRun, DateTime startDate, DateTime endDate, bool overwriteExistingTimes, int administratorId, bool ignoreMissingTasks, out List<IntegrationCheckingResultEntity> guids);
    }
}
