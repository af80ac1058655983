using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    /// <summary>
    /// Asks for the date on which a client's active state changes (IClientActiveStateOptionsVM).
    /// </summary>
    public partial class ChangePersonStatusView : UserControl
    {
        public ChangePersonStatusView()
        {
            InitializeComponent();
        }
    }
}
