namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeUpwardDisplayCustomTextView.xaml" resource.
  /// </summary>
  public static class OfficialTypeUpwardDisplayCustomTextViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeUpwardDisplayCustomTextView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This relative form resolves only while OfficialTypeUpwardDisplayCustomTextView.xaml is
      // compiled into the assembly named before ";component". The leading slash anchors the path
      // at the application pack base.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeUpwardDisplayCustomTextView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeUpwardDisplayCustomTextView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute pack URI for the same file. The commas in "application:,,," stand in
      // for slashes, and the path must match the relative form.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeUpwardDisplayCustomTextView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeUpwardDisplayCustomTextView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each access builds a new image object from a repeat of the PackUri literal.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeUpwardDisplayCustomTextView.xaml")); }
    }
  }
}
