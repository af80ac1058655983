/*
 * Code-behind of the dialog that OpenActivityDialogTask shows; its constructor only loads the
 * XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.Views
{
    public partial class ActivityDialogView : UserControl
    {
        public ActivityDialogView()
        {
            InitializeComponent();
        }
    }
}
