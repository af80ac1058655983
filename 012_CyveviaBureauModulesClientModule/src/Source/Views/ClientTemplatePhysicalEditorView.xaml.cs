/*
 * Code-behind of a WPF user control whose constructor loads its XAML layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    public partial class ClientTemplatePhysicalEditorView : UserControl
    {
        public ClientTemplatePhysicalEditorView()
        {
            InitializeComponent();
        }
    }
}
