/*
 * Builds Uri objects for CachedComboBoxView.xaml, once as an absolute pack URI and once as a
 * relative one, creating a new Uri on every read.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.CacheModule.Views.Metadata
{
public static class CachedComboBoxViewXaml
{
public static System.Uri RelativePackUri
  {
  get
    {
    return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/CacheModule/Views/CachedComboBoxView.xaml", System.UriKind.Relative);
    }
  }
public static System.Uri PackUri
  {
  get
    {
    return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CacheModule/Views/CachedComboBoxView.xaml");
    }
  }
public static System.Windows.Media.Imaging.BitmapImage Source
  {
  get
    {
    return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CacheModule/Views/CachedComboBoxView.xaml"));
    }
  }
}
}
