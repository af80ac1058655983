namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_DisplayPartnersGroupView.xaml" resource.
  /// </summary>
  public static class DK_DisplayPartnersGroupViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayPartnersGroupView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This resolves against the application pack base. The "Loc" folder and the assembly must
      // match where DK_DisplayPartnersGroupView.xaml is compiled, or it fails only at run time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayPartnersGroupView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_DisplayPartnersGroupView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // The split literal is joined at compile time, with the join inside "Group". Editing either
      // half must not add a space or other character.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayPartnersG" +
            "roupView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_DisplayPartnersGroupView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // Each read creates a new image object. The unsplit literal must equal the joined PackUri
      // string.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_DisplayPartnersGroupView.xaml")); }
    }
  }
}
