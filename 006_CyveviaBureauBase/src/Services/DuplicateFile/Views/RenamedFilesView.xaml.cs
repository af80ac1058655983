/*
 * Code-behind for a WPF user control whose whole layout comes from its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Views
{
    /// <summary>
    /// Interaction logic for RenamedFilesView.xaml
    /// </summary>
    public partial class RenamedFilesView : UserControl
    {
        public RenamedFilesView()
        {
            // Builds the controls declared in the XAML; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
