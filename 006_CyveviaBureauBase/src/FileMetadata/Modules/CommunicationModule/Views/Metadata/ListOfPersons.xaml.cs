/*
 * Names ListOfPersons.xaml by relative and absolute pack URI and carries one key string; nothing
 * in this class loads the file.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.CommunicationModule.Views.Metadata
{
public static class ListOfPersonsXaml
{
public static System.Uri RelativePackUri
  {
  get
    {
    return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/ListOfPersons.xaml", System.UriKind.Relative);
    }
  }
public static System.Uri PackUri
  {
  get
    {
    return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/ListOfPersons.xaml");
    }
  }
public static System.Windows.Media.Imaging.BitmapImage Source
  {
  get
    {
    return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/ListOfPersons.xaml"));
    }
  }
/// <summary>
/// Same text as SearchEntityConverterKey in the bureau and dialog view classes.
/// </summary>
public static System.String SearchEntityConverterKey {get {return "SearchEntityConverter";}}
}
}
