/*
 * Contract pairing a client list's observable grid columns and column chooser source with the
 * group definition that exposes each chooser group.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition
{
    public interface IClientListDefinition
    {
        ObservableCollection<BureauGridColumn> Columns { get; }

        ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; }
        IClientListColumnChooserGroupDefinition GroupDefinition { get; }
    }
}
