using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Views
{
    /// <summary>
    ///     Interaction logic for AddTagsDialogView.xaml
    /// </summary>
    public partial class AddTagsDialogView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML.
        /// </summary>
        public AddTagsDialogView()
        {
            InitializeComponent();
        }
    }
}
