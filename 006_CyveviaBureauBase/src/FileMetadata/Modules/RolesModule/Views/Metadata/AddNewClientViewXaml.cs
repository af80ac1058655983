namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/AddNewClientView.xaml" resource.
  /// </summary>
  public static class AddNewClientViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/AddNewClientView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The leading slash and the "/Cyvevia.Bureau.Base;component/" prefix name the assembly that
      // holds the view. A relative URI is resolved against the application's pack base, so this
      // stays valid only while the view is compiled into that assembly.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/AddNewClientView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/AddNewClientView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/AddNewClientView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/AddNewClientView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A new image object is built on every read. The path repeats the PackUri string, so a
      // rename must change all three literals.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/AddNewClientView.xaml")); }
    }
  }
}
