using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Views
{
    public partial class ColumnChooserView : UserControl
    {
        /// <summary>
        /// Lists the column groups of the list it is given; ticking a column shows it in the grid.
        /// </summary>
        public ColumnChooserView()
        {
            InitializeComponent();
        }
    }
}
