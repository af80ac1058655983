/*
 * Code-behind for the offline first page, which only builds its XAML-declared controls through
 * InitializeComponent when it is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Utils.Licence.LicenceManager.Properties;

namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for OfflineFirstPage.xaml
  /// </summary>
  public partial class OfflineFirstPage
  {
    public OfflineFirstPage()
    {
      InitializeComponent();
    }
  }
}
