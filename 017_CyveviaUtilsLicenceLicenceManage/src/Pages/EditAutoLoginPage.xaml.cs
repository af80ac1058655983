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

    // A PasswordBox's password cannot be bound, so each box hands it to the view model.
    private void AutoLoginPasswordChanged(object sender, RoutedEventArgs e)
    {
      if (DataContext == null) return;
      ((WizardViewModel)DataContext).SavedValue = autoLoginPassword.Password;
    }

    private void ConfirmAutoLoginPasswordChanged(object sender, RoutedEventArgs e)
    {
      if (DataContext == null) return;
      ((WizardViewModel)DataContext).AutoLoginPasswordConfirmation = confirmAutoLoginPassword.Password;
    }
  }
}
