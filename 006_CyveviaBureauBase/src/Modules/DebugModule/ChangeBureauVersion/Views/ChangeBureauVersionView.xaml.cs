/*
 * Code-behind for the package version change view; the constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.Views
{
    /// <summary>
    /// Interaction logic for ChangeBureauVersionView.xaml
    /// </summary>
    public partial class ChangeBureauVersionView : UserControl
    {
        public ChangeBureauVersionView()
        {
            InitializeComponent();
        }
    }
}
