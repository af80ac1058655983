using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Interfaces
{
    /// <summary>
    /// What the column chooser dialog shows: the list's column groups, and the view whose columns
    /// they switch on and off.
    /// </summary>
    public interface IColumnChooserViewDataContext
    {
        ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; }

        NjTableViewBase View { get; }
    }
}
