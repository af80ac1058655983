namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeShareHolderEditView.xaml" resource.
  /// </summary>
  public static class OfficialTypeShareHolderEditViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeShareHolderEditView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This resolves against the application pack base. It stays valid only while
      // OfficialTypeShareHolderEditView.xaml is compiled into the named assembly.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeShareHolderEditView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeShareHolderEditView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeShareHolderEditView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeShareHolderEditView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A fresh image object is built per read, from the same string as PackUri.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeShareHolderEditView.xaml")); }
    }

    /// <summary>
    /// Retrieves the Key associated with the "Modules/RolesModule/Views/OfficialTypeShareHolderEditView.xaml#LocalNjDeleteToggleButtonStyle" resource.
    /// </summary>
    public static string LocalNjDeleteToggleButtonStyleKey
    {
      // NOTE: Key may not be a legal identifier.
      get { return "LocalNjDeleteToggleButtonStyle"; }
    }
  }
}
