/*
 * Applies the group change editors to one selected client, with a test-run flag, and hands back
 * integration check results through the out list.
 */
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks
{
    public interface IApplyChangesTask
    {
        void Do(ISelectedClientVM clientVM, IEnumerable<IEditorVM> editors, bool isTestRun, out List<IntegrationCheckingResultEntity> guids);
    }
}
