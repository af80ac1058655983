using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Controls.LogViewer.Views
{
    /// <summary>
    /// Interaction logic for LogViewerView.xaml
    /// </summary>
    public partial class LogViewerView : UserControl
    {
        public LogViewerView()
        {
            InitializeComponent();
        }
    }
}
