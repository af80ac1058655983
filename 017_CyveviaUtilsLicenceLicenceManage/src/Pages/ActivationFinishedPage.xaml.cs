namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for ActivationFinishedPage.xaml
  /// </summary>
  public partial class ActivationFinishedPage
  {
    public ActivationFinishedPage()
    {
      InitializeComponent();
    }
  }
}
