/*
 * Code-behind for the certificate browsing page; its constructor only loads the page's
 * XAML-defined layout through InitializeComponent, with no handlers here.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Cyvevia.Utils.Licence.LicenceManager.Properties;


namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for BrowseForCertificatePage.xaml
  /// </summary>
  public partial class BrowseForCertificatePage
  {
    public BrowseForCertificatePage()
    {
      InitializeComponent();
    }
  }
}
