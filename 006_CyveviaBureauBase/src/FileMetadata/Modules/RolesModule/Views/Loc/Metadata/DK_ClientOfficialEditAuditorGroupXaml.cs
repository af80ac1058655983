namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditAuditorGroup.xaml" resource.
  /// </summary>
  public static class DK_ClientOfficialEditAuditorGroupXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditAuditorGroup.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The path includes the "Loc" folder, so it must track where
      // DK_ClientOfficialEditAuditorGroup.xaml sits inside the assembly named before ";component".
      // It resolves against the application pack base.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditAuditorGroup.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditAuditorGroup.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditAuditorGroup.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/Loc/DK_ClientOfficialEditAuditorGroup.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A new image object is built on each read, from a repeat of the PackUri string.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/DK_ClientOfficialEditAuditorGroup.xaml")); }
    }
  }
}
