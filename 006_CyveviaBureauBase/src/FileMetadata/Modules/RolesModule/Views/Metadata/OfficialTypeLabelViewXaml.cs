namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeLabelView.xaml" resource.
  /// </summary>
  public static class OfficialTypeLabelViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeLabelView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This relative pack URI depends on OfficialTypeLabelView.xaml staying in the assembly named
      // before ";component". A move breaks it only at run time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeLabelView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeLabelView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute form. The commas after "application:" stand in for slashes, and the
      // path must equal RelativePackUri.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeLabelView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeLabelView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each access creates a new image object. The literal repeats PackUri, so both need the same
      // edits.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeLabelView.xaml")); }
    }
  }
}
