namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialListComboBoxView.xaml" resource.
  /// </summary>
  public static class OfficialListComboBoxViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialListComboBoxView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The relative pack URI is tied to the assembly named before ";component". It breaks if
      // OfficialListComboBoxView.xaml moves to another assembly or folder.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListComboBoxView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialListComboBoxView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListComboBoxView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialListComboBoxView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A fresh image object is built per access. The literal duplicates PackUri, so renames need
      // both edits.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialListComboBoxView.xaml")); }
    }
  }
}
