namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for UpdatePage.xaml
  /// </summary>
  public partial class UpdatePage
  {
    public UpdatePage()
    {
      InitializeComponent();
    }
  }
}
