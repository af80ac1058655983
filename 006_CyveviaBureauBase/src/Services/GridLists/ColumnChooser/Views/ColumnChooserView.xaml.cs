using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Views
{
    public partial class ColumnChooserView : UserControl
    {
        /// <summary>
        /// The markup declares no content, so this control shows nothing.
        /// </summary>
        public ColumnChooserView()
        {
            InitializeComponent();
        }
    }
}
