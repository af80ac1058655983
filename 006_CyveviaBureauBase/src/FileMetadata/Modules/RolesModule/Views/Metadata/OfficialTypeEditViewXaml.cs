namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeEditView.xaml" resource.
  /// </summary>
  public static class OfficialTypeEditViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeEditView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This resolves against the application pack base. The assembly and path must match where
      // OfficialTypeEditView.xaml is compiled.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeEditView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeEditView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeEditView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeEditView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A new image object is built on each read, from a copy of the PackUri literal.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeEditView.xaml")); }
    }

    /// <summary>
    /// Retrieves the Key associated with the "Modules/RolesModule/Views/OfficialTypeEditView.xaml#LocalNjDeleteToggleButtonStyle" resource.
    /// </summary>
    public static string LocalNjDeleteToggleButtonStyleKey
    {
      // NOTE: Key may not be a legal identifier.
      get { return "LocalNjDeleteToggleButtonStyle"; }
    }
  }
}
