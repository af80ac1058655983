/*
 * Code-behind for the distributed reactivation page, whose constructor does nothing beyond loading
 * its XAML controls through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Utils.Licence.LicenceManager.Properties;

namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for ReactivateDistributedPage.xaml
  /// </summary>
  public partial class ReactivateDistributedPage 
  {
    public ReactivateDistributedPage()
    {
      InitializeComponent();
    }
  }
}
