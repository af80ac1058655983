using System.Windows.Controls;

namespace Cyvevia.Bureau.Data.Views
{
    /// <summary>
    /// The list of files left in a folder being deleted (OrphanDocumentVM).
    /// </summary>
    public partial class OrphanDocumentView : UserControl
    {
        public OrphanDocumentView()
        {
            InitializeComponent();
        }
    }
}
