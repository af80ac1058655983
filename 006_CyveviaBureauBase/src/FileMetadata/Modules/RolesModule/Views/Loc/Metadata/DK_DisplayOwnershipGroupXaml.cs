namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_DisplayOwnershipGroup.xaml" resource.
  /// </summary>
  public static class DK_DisplayOwnershipGroupXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayOwnershipGroup.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The relative form depends on DK_DisplayOwnershipGroup.xaml staying under "Loc" in the
      // assembly named before ";component".
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayOwnershipGroup.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayOwnershipGroup.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // The halves are joined at compile time into one path, so no character may be added at the
      // join. The "application:,,," commas stand in for slashes.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayOwnership" +
            "Group.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_DisplayOwnershipGroup.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A new image object is built per access. This literal is written whole and must stay equal
      // to the joined PackUri value.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayOwnershipGroup.xaml")); }
    }
  }
}
