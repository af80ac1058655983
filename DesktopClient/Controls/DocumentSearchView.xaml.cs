/*
 * Code-behind of the document search control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Client.Controls
{
    public partial class DocumentSearchView : UserControl
    {
        public DocumentSearchView()
        {
            InitializeComponent();
        }
    }
}
