namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeComboBoxEditView.xaml" resource.
  /// </summary>
  public static class OfficialTypeComboBoxEditViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeComboBoxEditView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // The assembly and folder segments must match where OfficialTypeComboBoxEditView.xaml is
      // compiled. The relative kind resolves against the application pack base.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeComboBoxEditView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeComboBoxEditView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      // This is the absolute pack URI for the same file. The commas in "application:,,," stand in
      // for slashes, and the path must equal the relative form.
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeComboBoxEditView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeComboBoxEditView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // This creates a new image object on every access, using a copy of the PackUri string.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeComboBoxEditView.xaml")); }
    }
  }
}
