namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for OfflineInputUserPage.xaml
  /// </summary>
  public partial class OfflineInputUserPage
  {
    public OfflineInputUserPage()
    {
      InitializeComponent();
    }
  }
}
