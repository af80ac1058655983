/*
 * Code-behind for the license dialog view; the constructor only loads the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Views
{
    /// <summary>
    /// Interaction logic for LicenseDialogView.xaml
    /// </summary>
    public partial class LicenseDialogView : UserControl
    {
        public LicenseDialogView()
        {
            InitializeComponent();
        }
    }
}
