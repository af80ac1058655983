namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/RolesDisplayView.xaml" resource.
  /// </summary>
  public static class RolesDisplayViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/RolesDisplayView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The relative pack URI depends on RolesDisplayView.xaml staying in the assembly named
      // before ";component". A move breaks it only at run time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/RolesDisplayView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/RolesDisplayView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute form of the same path. The "application:,,," authority is fixed pack
      // syntax.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/RolesDisplayView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/RolesDisplayView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each read creates a new image object from a copy of the PackUri literal.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/RolesDisplayView.xaml")); }
    }
  }
}
