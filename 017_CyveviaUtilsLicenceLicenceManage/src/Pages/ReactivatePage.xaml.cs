/*
 * Code-behind for the reactivation page; it only loads its XAML-declared layout via
 * InitializeComponent when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Utils.Licence.LicenceManager.Properties;

namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for ReactivatePage.xaml
  /// </summary>
  public partial class ReactivatePage
  {
    public ReactivatePage()
    {
      InitializeComponent();
    }
  }
}
