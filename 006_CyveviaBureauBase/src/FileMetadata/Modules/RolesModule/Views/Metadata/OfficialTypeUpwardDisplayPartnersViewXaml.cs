namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeUpwardDisplayPartnersView.xaml" resource.
  /// </summary>
  public static class OfficialTypeUpwardDisplayPartnersViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeUpwardDisplayPartnersView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This is resolved against the application pack base. The assembly segment must name the
      // assembly that compiles OfficialTypeUpwardDisplayPartnersView.xaml, or the URI fails at run
      // time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeUpwardDisplayPartnersView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeUpwardDisplayPartnersView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeUpwardDisplayPartnersView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeUpwardDisplayPartnersView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A fresh image object is created per read, from the same string as PackUri.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeUpwardDisplayPartnersView.xaml")); }
    }
  }
}
