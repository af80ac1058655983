namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_DisplayAuditorGroup.xaml" resource.
  /// </summary>
  public static class DK_DisplayAuditorGroupXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayAuditorGroup.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This relative pack URI depends on DK_DisplayAuditorGroup.xaml staying in the "Loc" folder
      // of the assembly named before ";component".
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayAuditorGroup.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayAuditorGroup.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // The two literals are joined at compile time, with the split inside the file name. Nothing
      // may be added at the join. The joined path must equal the relative form and the one in
      // Source.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayAuditor" +
            "Group.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_DisplayAuditorGroup.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each read builds a new image object. This literal is written unsplit, so it must be
      // checked separately against PackUri.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayAuditorGroup.xaml")); }
    }
  }
}
