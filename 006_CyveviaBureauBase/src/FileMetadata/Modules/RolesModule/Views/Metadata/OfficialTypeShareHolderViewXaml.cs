namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeShareHolderView.xaml" resource.
  /// </summary>
  public static class OfficialTypeShareHolderViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeShareHolderView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The relative pack URI is tied to the assembly before ";component". It breaks at run time
      // if OfficialTypeShareHolderView.xaml moves out of it.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeShareHolderView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeShareHolderView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute form of the same path. The three commas in "application:,,," stand in
      // for slashes.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeShareHolderView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeShareHolderView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // This creates a new image object on every access. The path is repeated from PackUri.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeShareHolderView.xaml")); }
    }

    /// <summary>
    /// Retrieves the Key associated with the "Modules/RolesModule/Views/OfficialTypeShareHolderView.xaml#MyBooleanToVisibilityConverter" resource.
    /// </summary>
    public static string MyBooleanToVisibilityConverterKey
    {
      // NOTE: Key may not be a legal identifier.
      get { return "MyBooleanToVisibilityConverter"; }
    }
  }
}
