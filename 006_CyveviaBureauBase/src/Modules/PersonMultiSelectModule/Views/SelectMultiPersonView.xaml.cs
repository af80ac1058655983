using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.Views
{
    /// <summary>
    /// Lists the persons to pick e-mail recipients from.
    /// </summary>
    public partial class SelectMultiPersonView : UserControl
    {
        public SelectMultiPersonView()
        {
            InitializeComponent();
        }
    }
}
