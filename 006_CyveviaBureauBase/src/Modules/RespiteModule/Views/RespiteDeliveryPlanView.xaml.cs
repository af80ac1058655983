namespace Cyvevia.Bureau.Base.Modules.RespiteModule.Views
{
    /// <summary>
    /// Interaction logic for RespiteDeliveryPlanView.xaml
    /// </summary>
    public partial class RespiteDeliveryPlanView
    {
        public RespiteDeliveryPlanView()
        {
            InitializeComponent();
        }
    }
}
