/*
 * Code-behind for the offline licence owner id input page, whose constructor only loads its XAML
 * markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Utils.Licence.LicenceManager.Properties;

namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for OfflineInputLicenseOwnerIdPage.xaml
  /// </summary>
  public partial class OfflineInputLicenseOwnerIdPage
  {
    public OfflineInputLicenseOwnerIdPage()
    {
      InitializeComponent();
    }
  }
}
