using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.Views
{
    /// <summary>
    /// The New button of the client list: a menu of the person types and client templates of
    /// PersonTypeSelectorVM.
    /// </summary>
    public partial class PersonTypeSelectorView : UserControl
    {
        public PersonTypeSelectorView()
        {
            InitializeComponent();
        }
    }
}
