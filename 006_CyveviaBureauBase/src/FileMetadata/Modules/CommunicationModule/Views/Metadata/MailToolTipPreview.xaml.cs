/*
 * Gives the location of MailToolTipPreview.xaml as relative and absolute pack Uri values; unlike
 * some sibling classes, it defines no key string.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.CommunicationModule.Views.Metadata
{
public static class MailToolTipPreviewXaml
{
public static System.Uri RelativePackUri
  {
  get
    {
    return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/MailToolTipPreview.xaml", System.UriKind.Relative);
    }
  }
public static System.Uri PackUri
  {
  get
    {
    // All three getters name one file, so moving or renaming that XAML means changing the three
    // path literals here together.
    return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/MailToolTipPreview.xaml");
    }
  }
public static System.Windows.Media.Imaging.BitmapImage Source
  {
  get
    {
    return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CommunicationModule/Views/MailToolTipPreview.xaml"));
    }
  }
}
}
