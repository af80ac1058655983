/*
 * The code-behind of the subject selection dialog view only builds the control from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Views
{
    /// <summary>
    /// Interaction logic for SubjectSelectionDialogView.xaml
    /// </summary>
    public partial class SubjectSelectionDialogView : UserControl
    {
        public SubjectSelectionDialogView()
        {
            InitializeComponent();
        }
    }
}
