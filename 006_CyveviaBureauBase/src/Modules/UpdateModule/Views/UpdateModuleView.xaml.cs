namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Views
{
    /// <summary>
    /// Interaction logic for UpdateModuleView.xaml
    /// </summary>
    public partial class UpdateModuleView
    {
        public UpdateModuleView()
        {
            InitializeComponent();
        }
    }
}
