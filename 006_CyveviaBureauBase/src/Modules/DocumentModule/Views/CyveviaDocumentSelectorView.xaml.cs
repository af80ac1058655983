namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Views
{
    /// <summary>
    /// Interaction logic for CyveviaDocumentSelectorView.xaml
    /// </summary>
    public partial class CyveviaDocumentSelectorView
    {
        public CyveviaDocumentSelectorView()
        {
            InitializeComponent();
        }
    }
}
