namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeDisplayView.xaml" resource.
  /// </summary>
  public static class OfficialTypeDisplayViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeDisplayView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The relative pack URI is tied to the assembly before ";component". It stays valid only
      // while OfficialTypeDisplayView.xaml is compiled there.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeDisplayView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeDisplayView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute form. The three commas in the authority stand in for slashes and are
      // part of the pack syntax.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeDisplayView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeDisplayView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A new image object is created per access. The path duplicates PackUri.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeDisplayView.xaml")); }
    }

    /// <summary>
    /// Retrieves the Key associated with the "Modules/RolesModule/Views/OfficialTypeDisplayView.xaml#MyBooleanToVisibilityConverter" resource.
    /// </summary>
    public static string MyBooleanToVisibilityConverterKey
    {
      // NOTE: Key may not be a legal identifier.
      get { return "MyBooleanToVisibilityConverter"; }
    }
  }
}
