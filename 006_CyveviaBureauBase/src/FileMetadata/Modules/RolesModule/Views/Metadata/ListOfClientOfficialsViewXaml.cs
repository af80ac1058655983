namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/ListOfClientOfficialsView.xaml" resource.
  /// </summary>
  public static class ListOfClientOfficialsViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/ListOfClientOfficialsView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This relative URI resolves against the application pack base. The assembly segment must
      // name the assembly that compiles ListOfClientOfficialsView.xaml.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/ListOfClientOfficialsView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/ListOfClientOfficialsView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute pack form. The "application:,,," commas stand in for slashes, and the
      // path must equal the one in RelativePackUri.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/ListOfClientOfficialsView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/ListOfClientOfficialsView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each read creates a new image object from a copy of the PackUri string.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/ListOfClientOfficialsView.xaml")); }
    }

    /// <summary>
    /// Retrieves the Key associated with the "Modules/RolesModule/Views/ListOfClientOfficialsView.xaml#SearchEntityConverter" resource.
    /// </summary>
    public static string SearchEntityConverterKey
    {
      // NOTE: Key may not be a legal identifier.
      get { return "SearchEntityConverter"; }
    }
  }
}
