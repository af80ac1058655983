/*
 * Code-behind for the offline licence file input page; constructing it just loads the controls
 * declared in its XAML via InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Cyvevia.Utils.Licence.LicenceManager.Properties;

namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for OfflineInputLicencefilePage.xaml
  /// </summary>
  public partial class OfflineInputLicencefilePage
  {
    public OfflineInputLicencefilePage()
    {
      InitializeComponent();
    }
  }
}
