/*
 * Code-behind of the exceeded-clients dialog; it only loads the markup, and its data comes from
 * the task that shows it.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.VersionManagerModule.View
{
    /// <summary>
    /// Interaction logic for ExceededMaxClientsDialogView.xaml
    /// </summary>
    public partial class ExceededMaxClientsDialogView : UserControl
    {
        public ExceededMaxClientsDialogView()
        {
            InitializeComponent();
        }
    }
}
