namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_DisplayOtherGroup.xaml" resource.
  /// </summary>
  public static class DK_DisplayOtherGroupXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayOtherGroup.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This resolves against the application pack base. It stays valid only while
      // DK_DisplayOtherGroup.xaml is compiled in the "Loc" folder of the named assembly.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayOtherGroup.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayOtherGroup.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // The two literals are joined at compile time, with the split inside "Group". Adding
      // anything at the join changes the path.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayOtherGrou" +
            "p.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_DisplayOtherGroup.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each read creates a new image object. The unsplit literal must match the joined PackUri.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayOtherGroup.xaml")); }
    }
  }
}
