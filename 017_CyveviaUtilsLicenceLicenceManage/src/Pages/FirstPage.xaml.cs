/*
 * Code-behind for the first wizard page, where a hidden right-click gesture on a text block
 * reveals the online and offline selection radio buttons.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for FirstPage.xaml
  /// </summary>
  public partial class FirstPage
  {
    public FirstPage()
    {
      InitializeComponent();
    }

    private void TextBlockMouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
      // Runs only on exactly the third click, since a fourth reports ClickCount 4; just the Alt
      // bit is tested, so Ctrl+Alt also passes.
      if (e.ClickCount == 3 && (Keyboard.Modifiers & ModifierKeys.Alt) > 0)
      {
        if (DataContext == null) return;
        ((WizardViewModel)DataContext).OnlineSelectionRadioButtonsVisible = Visibility.Visible;
        ((WizardViewModel)DataContext).OfflineSelectionRadioButtonsVisible = Visibility.Visible;
      }
    }
  }
}
