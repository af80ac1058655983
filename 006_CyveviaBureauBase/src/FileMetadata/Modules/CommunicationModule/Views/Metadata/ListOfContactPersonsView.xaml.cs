/*
 * Supplies the location of ListOfContactPersonsView.xaml in relative and absolute pack form, and
 * the key text of its delete button template.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.CommunicationModule.Views.Metadata
{
public static class ListOfContactPersonsViewXaml
{
public static System.Uri RelativePackUri
  {
  get
    {
    // The ";component" segment after the assembly name is what lets this path reach into that
    // assembly even when it is resolved from another one.
    return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/ListOfContactPersonsView.xaml", System.UriKind.Relative);
    }
  }
public static System.Uri PackUri
  {
  get
    {
    return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/ListOfContactPersonsView.xaml");
    }
  }
public static System.Windows.Media.Imaging.BitmapImage Source
  {
  get
    {
    return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/ListOfContactPersonsView.xaml"));
    }
  }
public static System.String DeleteButtonTemplateKey {get {return "DeleteButtonTemplate";}}
}
}
