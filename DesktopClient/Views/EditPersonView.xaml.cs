using System.Windows.Controls;

namespace Cyvevia.Bureau.Client.Views
{
    /// <summary>
    /// The person module's edit view (EditPersonVM: the person's own fields, save and close); the
    /// module holds the view model only.
    /// </summary>
    public partial class EditPersonView : UserControl
    {
        public EditPersonView()
        {
            InitializeComponent();
        }
    }
}
