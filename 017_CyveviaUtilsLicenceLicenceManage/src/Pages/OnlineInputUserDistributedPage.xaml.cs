/*
 * Code-behind for the online distributed user input page; construction simply builds its
 * XAML-defined layout by calling InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Utils.Licence.LicenceManager.Properties;

namespace Cyvevia.Utils.Licence.LicenceManager.Pages
{
  /// <summary>
  /// Interaction logic for OnlineInputUserDistributedPage.xaml
  /// </summary>
  public partial class OnlineInputUserDistributedPage
  {
    public OnlineInputUserDistributedPage()
    {
      InitializeComponent();
    }
  }
}
