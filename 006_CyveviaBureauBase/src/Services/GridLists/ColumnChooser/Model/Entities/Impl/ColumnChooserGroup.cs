/*
 * A named node in the column chooser tree. Its Children mix grid columns and nested groups, and
 * its header is wrapped in a bound property created by the basic configurator.
 */
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl
{
    public class ColumnChooserGroup : ViewModelBase
    {
        public ColumnChooserGroup(string header)
        {
            var configurator = BinderFactory.CreateBasicConfigurator();
            HeaderB = configurator.Create(header);
            Children = new ObservableCollection<object>();
        }

        public ObservableCollection<object> Children { get; private set; }

        public IBoundProperty<string> HeaderB { get; private set; }

        public void ClearColumns()
        {
            // ToList snapshots the matches so that removing them from Children does not disturb
            // the enumeration. Nested groups are kept but emptied recursively.
            Children.OfType<GridColumn>().ToList().ForEach(column => Children.Remove(column));
            Children.OfType<ColumnChooserGroup>().ToList().ForEach(column => column.ClearColumns());
        }
    }
}
