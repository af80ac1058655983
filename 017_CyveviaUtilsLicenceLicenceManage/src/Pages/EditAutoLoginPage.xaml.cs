using System.Windows;
using System.Windows.Controls;
using Cyvevia.Utils.Licence.LicenceManager.Properties;

namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for EditAutoLoginPage.xaml
  /// </summary>
  public partial class EditAutoLoginPage
  {
    public EditAutoLoginPage()
    {
      // Loads the XAML; autoLoginEmail and both password boxes are null until this returns.
      InitializeComponent();
    }
  }
}
