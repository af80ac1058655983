namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/AddNewPersonView.xaml" resource.
  /// </summary>
  public static class AddNewPersonViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/AddNewPersonView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This is resolved against the application pack base. The "Cyvevia.Bureau.Base;component"
      // part must match the assembly that compiles AddNewPersonView.xaml, or loading fails at run
      // time rather than at compile time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/AddNewPersonView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/AddNewPersonView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/AddNewPersonView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/AddNewPersonView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each access builds a new image object. The literal repeats PackUri, so both must change
      // together.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/AddNewPersonView.xaml")); }
    }
  }
}
