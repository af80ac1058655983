using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.Views
{
    /// <summary>
    /// Header of the list tab: the name of the list shown.
    /// </summary>
    public partial class ListTabHeader : UserControl
    {
        public ListTabHeader()
        {
            InitializeComponent();
        }
    }
}
