namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditManagementGroup.xaml" resource.
  /// </summary>
  public static class DK_ClientOfficialEditManagementGroupXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditManagementGroup.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The relative form is tied to the assembly before ";component" and the "Loc" folder. Moving
      // DK_ClientOfficialEditManagementGroup.xaml breaks it only at run time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditManagementGroup.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditManagementGroup.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute pack URI. The commas in "application:,,," stand in for slashes, and
      // the path must match RelativePackUri.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditManagementGroup.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditManagementGroup.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each access builds a new image object from a repeat of the PackUri literal.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditManagementGroup.xaml")); }
    }
  }
}
