namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/ClientOfficialEditView.xaml" resource.
  /// </summary>
  public static class ClientOfficialEditViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/ClientOfficialEditView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The assembly name and component path must match where ClientOfficialEditView.xaml is
      // compiled. The relative kind lets the URI resolve against the application's own pack base.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/ClientOfficialEditView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/ClientOfficialEditView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute form of the same resource. The "application:,,," authority is fixed
      // syntax, and its commas must not be changed to slashes.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/ClientOfficialEditView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/ClientOfficialEditView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A new image object is built on each read, so callers that keep one must cache it
      // themselves. The path duplicates PackUri.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/ClientOfficialEditView.xaml")); }
    }
  }
}
