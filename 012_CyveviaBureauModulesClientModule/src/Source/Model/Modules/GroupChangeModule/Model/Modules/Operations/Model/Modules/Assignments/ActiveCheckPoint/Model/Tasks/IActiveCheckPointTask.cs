/*
 * Contract of the task that the active checkpoint page runs for one selected client at a time,
 * given a fiscal end year, an operation type and period type, the isActivationg flag and the
 * checked tree rows.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.Model.Tasks
{
    public interface IActiveCheckPointTask
    {
        /// <summary>
        /// Returns nothing and has no guid list, unlike the add and remove tasks, so any outcome
        /// for the client must be reported through selectedClientVM; isTestRun is passed on to the
        /// implementation.
        /// </summary>
        void Do(EndYear endYear, ISelectedClientVM selectedClientVM, int operationTypeId, int operationPeriodTypeFk, bool isActivationg,
            List<ICheckPointTypeActivatorVM> checkPointTypeActivatorVMList, bool isTestRun);
    }
}
