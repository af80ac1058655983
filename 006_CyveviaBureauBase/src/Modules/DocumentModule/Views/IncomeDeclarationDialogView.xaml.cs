namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Views
{
    /// <summary>
    /// Interaction logic for IncomeDeclarationDialogView.xaml
    /// </summary>
    public partial class IncomeDeclarationDialogView
    {
        public IncomeDeclarationDialogView()
        {
            InitializeComponent();
        }
    }
}
