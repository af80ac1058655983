namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_DisplayBoardOfDirectors.xaml" resource.
  /// </summary>
  public static class DK_DisplayBoardOfDirectorsXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayBoardOfDirectors.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This resolves against the application pack base. It breaks at run time if
      // DK_DisplayBoardOfDirectors.xaml leaves the "Loc" folder or the named assembly.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayBoardOfDirectors.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayBoardOfDirectors.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // The split literal is joined at compile time into "DK_DisplayBoardOfDirectors.xaml". Adding
      // a space or other character at the join would change the file name.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayBoardOfDirec" +
            "tors.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_DisplayBoardOfDirectors.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A new image object is created per read. This unsplit literal must stay equal to the joined
      // PackUri string.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayBoardOfDirectors.xaml")); }
    }
  }
}
