namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialListLabelView.xaml" resource.
  /// </summary>
  public static class OfficialListLabelViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialListLabelView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This resolves against the application pack base. The path must keep matching the assembly
      // and folder that compile OfficialListLabelView.xaml.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListLabelView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialListLabelView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This absolute pack URI uses the "application:,,," authority, whose commas stand in for
      // slashes. Keep its path equal to the relative form above.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListLabelView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialListLabelView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each read returns a new image object, built from a repeat of the PackUri literal.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListLabelView.xaml")); }
    }
  }
}
