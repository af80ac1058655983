using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    /// <summary>
    /// The printable client card, Danish layout: a FlowDocument bound to IPrintClientCardVM, handed to the print task.
    /// </summary>
    public partial class PrintClientCardView_DK : UserControl
    {
        public PrintClientCardView_DK()
        {
            InitializeComponent();
        }
    }
}
