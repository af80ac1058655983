using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    /// <summary>
    /// The printable client card (default layout): a FlowDocument bound to IPrintClientCardVM, handed to the print task.
    /// </summary>
    public partial class PrintClientCardView : UserControl
    {
        public PrintClientCardView()
        {
            InitializeComponent();
        }
    }
}
