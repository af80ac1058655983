/*
 * Gives callers the location of CommunicationDialogView.xaml as relative and absolute pack Uri
 * values, plus one key string.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.CommunicationModule.Views.Metadata
{
public static class CommunicationDialogViewXaml
{
public static System.Uri RelativePackUri
  {
  get
    {
    return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/CommunicationDialogView.xaml", System.UriKind.Relative);
    }
  }
public static System.Uri PackUri
  {
  get
    {
    return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/CommunicationDialogView.xaml");
    }
  }
public static System.Windows.Media.Imaging.BitmapImage Source
  {
  get
    {
    return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/CommunicationDialogView.xaml"));
    }
  }
/// <summary>
/// Because this is a property rather than a const, the string is read from this assembly at run
/// time instead of being copied into callers when they compile.
/// </summary>
public static System.String SearchEntityConverterKey {get {return "SearchEntityConverter";}}
}
}
