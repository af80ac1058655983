/*
 * Code-behind for the mail tooltip preview; the constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Views
{
    /// <summary>
    /// Interaction logic for MailToolTipPreview.xaml
    /// </summary>
    public partial class MailToolTipPreview : UserControl
    {
        public MailToolTipPreview()
        {
            InitializeComponent();
        }
    }
}
