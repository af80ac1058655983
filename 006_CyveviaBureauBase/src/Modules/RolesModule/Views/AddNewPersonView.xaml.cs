using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Views
{
    /// <summary>
    /// Dialog content for entering a new person (an official); shows the person editor of the view model.
    /// </summary>
    public partial class AddNewPersonView : UserControl
    {
        public AddNewPersonView()
        {
            InitializeComponent();
        }
    }
}
