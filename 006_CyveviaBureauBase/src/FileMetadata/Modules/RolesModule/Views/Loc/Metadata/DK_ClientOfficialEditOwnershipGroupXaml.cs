namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditOwnershipGroup.xaml" resource.
  /// </summary>
  public static class DK_ClientOfficialEditOwnershipGroupXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditOwnershipGroup.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The two literals are joined at compile time, with the split falling inside ".xaml".
      // Editing either half must not add a space or other character at the join. The joined path
      // must equal the one used by PackUri.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditOwnershipGroup.xa" +
            "ml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditOwnershipGroup.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditOwnershipGroup.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditOwnershipGroup.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each read creates a new image object from a copy of the PackUri literal.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditOwnershipGroup.xaml")); }
    }
  }
}
