namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Views
{
    /// <summary>
    /// Interaction logic for ServerConverterView.xaml
    /// </summary>
    public partial class ServerConverterView
    {
        public ServerConverterView()
        {
            InitializeComponent();
        }
    }
}
