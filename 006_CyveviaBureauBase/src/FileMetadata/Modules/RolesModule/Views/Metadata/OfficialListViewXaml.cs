namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialListView.xaml" resource.
  /// </summary>
  public static class OfficialListViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialListView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This relative pack URI points into the assembly named before ";component". Renaming or
      // moving OfficialListView.xaml breaks it only at run time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialListView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialListView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A fresh image object is built each time. The literal repeats PackUri, so edits must go to
      // both.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListView.xaml")); }
    }
  }
}
