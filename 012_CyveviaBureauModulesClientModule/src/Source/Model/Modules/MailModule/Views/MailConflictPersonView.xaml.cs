using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Views
{
    public partial class MailConflictPersonView : UserControl
    {
        public MailConflictPersonView()
        {
            InitializeComponent();
        }
    }
}
