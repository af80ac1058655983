namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for OnlineInputUserPage.xaml
  /// </summary>
  public partial class OnlineInputUserPage
  {
    public OnlineInputUserPage()
    {
      InitializeComponent();
    }
  }
}
