/*
 * Group change editor for one custom field, with its id, type, combo items, sort order, year
 * binding and a flag for ignored year-bound updates.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors
{
    public interface ICustomFieldEditorVM : IEditorVM
    {
        int Id { get; set; }
        ICollection<string> ComboBoxItems { get; set; }
        CustomFieldTypeEnum Type { get; set; }
        int SortOrder { get; set; }
        bool IsYearBound { get; set; }
        bool YearBoundFieldUpdateIgnored { get; set; }
    }
}
