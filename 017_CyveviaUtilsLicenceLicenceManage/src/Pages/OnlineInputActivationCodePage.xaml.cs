namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for OnlineInputActivationCodePage.xaml
  /// </summary>
  public partial class OnlineInputActivationCodePage
  {
    public OnlineInputActivationCodePage()
    {
      InitializeComponent();
    }
  }
}
