namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/ClientOfficialListHeaderView.xaml" resource.
  /// </summary>
  public static class ClientOfficialListHeaderViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/ClientOfficialListHeaderView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This is the relative pack form for the header view. It resolves only while
      // ClientOfficialListHeaderView.xaml stays in the assembly named before ";component".
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/ClientOfficialListHeaderView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/ClientOfficialListHeaderView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // The absolute pack URI uses the "application:,,," authority, whose commas stand in for
      // slashes. The path after "component/" must match the relative form above.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/ClientOfficialListHeaderView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/ClientOfficialListHeaderView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // This builds a new image object every time it is read. It repeats the PackUri literal
      // instead of calling PackUri, so both strings must be kept in step.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/ClientOfficialListHeaderView.xaml")); }
    }
  }
}
