namespace Cyvevia.Bureau.Data.Views
{
    /// <summary>
    /// Shows the files an OrphanDocumentVM lists, with a mark per file.
    /// </summary>
    public partial class OrphanDocumentView
    {
        public OrphanDocumentView()
        {
            InitializeComponent();
        }
    }
}
