namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeDisplayCustomTextView.xaml" resource.
  /// </summary>
  public static class OfficialTypeDisplayCustomTextViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeDisplayCustomTextView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This resolves against the application pack base. It breaks at run time if
      // OfficialTypeDisplayCustomTextView.xaml leaves the assembly named here.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeDisplayCustomTextView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeDisplayCustomTextView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeDisplayCustomTextView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeDisplayCustomTextView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each read builds a new image object from a repeat of the PackUri literal.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeDisplayCustomTextView.xaml")); }
    }

    /// <summary>
    /// Retrieves the Key associated with the "Modules/RolesModule/Views/OfficialTypeDisplayCustomTextView.xaml#MyBooleanToVisibilityConverter" resource.
    /// </summary>
    public static string MyBooleanToVisibilityConverterKey
    {
      // NOTE: Key may not be a legal identifier.
      get { return "MyBooleanToVisibilityConverter"; }
    }
  }
}
