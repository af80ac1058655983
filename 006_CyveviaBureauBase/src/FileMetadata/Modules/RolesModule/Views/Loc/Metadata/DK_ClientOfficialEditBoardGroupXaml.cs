namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditBoardGroup.xaml" resource.
  /// </summary>
  public static class DK_ClientOfficialEditBoardGroupXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditBoardGroup.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This relative URI includes the "Loc" folder and the assembly name. Both must match where
      // DK_ClientOfficialEditBoardGroup.xaml is compiled, or it fails only at run time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditBoardGroup.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditBoardGroup.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute pack form. The three commas in the authority stand in for slashes,
      // and the path must equal RelativePackUri.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditBoardGroup.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditBoardGroup.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // This creates a new image object per access. The literal repeats PackUri.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditBoardGroup.xaml")); }
    }
  }
}
