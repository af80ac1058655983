namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialListShareHolderView.xaml" resource.
  /// </summary>
  public static class OfficialListShareHolderViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialListShareHolderView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The relative form depends on the "Cyvevia.Bureau.Base;component" prefix naming the
      // assembly that holds OfficialListShareHolderView.xaml. A move breaks it only at run time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListShareHolderView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialListShareHolderView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute pack form of the same path. The three commas in "application:,,," are
      // part of the scheme.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListShareHolderView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialListShareHolderView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // This is constructed anew on every access. The path is repeated from PackUri, so the two
      // must stay identical.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListShareHolderView.xaml")); }
    }
  }
}
