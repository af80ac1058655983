namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_DisplayManagementGroup.xaml" resource.
  /// </summary>
  public static class DK_DisplayManagementGroupXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayManagementGroup.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This relative pack URI is tied to the "Loc" folder and the assembly before ";component".
      // Moving DK_DisplayManagementGroup.xaml breaks it only at run time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayManagementGroup.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayManagementGroup.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // The split literal is joined at compile time, with the join inside "Management". Edits must
      // not add a space or other character there.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayManagemen" +
            "tGroup.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_DisplayManagementGroup.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A fresh image object is built per read. This single literal must stay equal to the joined
      // PackUri string.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayManagementGroup.xaml")); }
    }
  }
}
