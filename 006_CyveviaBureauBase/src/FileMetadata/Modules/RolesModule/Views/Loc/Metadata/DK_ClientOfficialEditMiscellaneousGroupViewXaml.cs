namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditMiscellaneousGroupView.xaml" resource.
  /// </summary>
  public static class DK_ClientOfficialEditMiscellaneousGroupViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditMiscellaneousGroupView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The two literals are joined at compile time into one path. The split falls inside the file
      // name, so any edit must add no space or other character at the join. The result must still
      // equal the path used by PackUri.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditMiscellaneousGrou" +
            "pView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditMiscellaneousGroupView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditMiscellaneousGroupView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditMiscellaneousGroupView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A new image object is built per read, from a repeat of the PackUri string.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditMiscellaneousGroupView.xaml")); }
    }
  }
}
