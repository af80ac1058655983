/*
 * Code-behind of the mail conflict view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Views
{
    public partial class MailConflictView : UserControl
    {
        public MailConflictView()
        {
            InitializeComponent();
        }
    }
}
