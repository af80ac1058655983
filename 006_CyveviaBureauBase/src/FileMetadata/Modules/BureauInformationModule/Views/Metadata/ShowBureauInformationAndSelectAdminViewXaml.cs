/*
 * Publishes where one XAML file, ShowBureauInformationAndSelectAdminView.xaml in the
 * Cyvevia.Bureau.Base assembly, lives as ready-made Uri objects, and supplies one key string, so
 * callers need not spell the path themselves.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.BureauInformationModule.Views.Metadata
{
public static class ShowBureauInformationAndSelectAdminViewXaml
{
public static System.Uri RelativePackUri
  {
  get
    {
    return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/BureauInformationModule/Views/ShowBureauInformationAndSelectAdminView.xaml", System.UriKind.Relative);
    }
  }
public static System.Uri PackUri
  {
  get
    {
    return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/BureauInformationModule/Views/ShowBureauInformationAndSelectAdminView.xaml");
    }
  }
public static System.Windows.Media.Imaging.BitmapImage Source
  {
  get
    {
    return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/BureauInformationModule/Views/ShowBureauInformationAndSelectAdminView.xaml"));
    }
  }
public static System.String SearchEntityConverterKey {get {return "SearchEntityConverter";}}
}
}
