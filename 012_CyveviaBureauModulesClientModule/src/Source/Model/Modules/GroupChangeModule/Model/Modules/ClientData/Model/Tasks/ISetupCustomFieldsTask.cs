/*
 * Refreshes the custom field editors of the group change, given the collections of idle and used
 * editors.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks
{
    public interface ISetupCustomFieldsTask
    {
        void Refresh(ICollection<IEditorVM> idleEditors, ICollection<IEditorVM> usedEditors);
    }
}
