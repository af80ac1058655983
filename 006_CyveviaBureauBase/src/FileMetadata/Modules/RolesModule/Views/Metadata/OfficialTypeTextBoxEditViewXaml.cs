namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Metadata
{
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Provides metadata about the "Modules/RolesModule/Views/OfficialTypeTextBoxEditView.xaml" resource.
  /// </summary>
  public static class OfficialTypeTextBoxEditViewXaml
  {
    /// <summary>
    /// Retrieves the URI used to reference the "Modules/RolesModule/Views/OfficialTypeTextBoxEditView.xaml" resource relative to the application source root.
    /// </summary>
    public static System.Uri RelativePackUri
    {
      // This resolves against the application pack base. The assembly and folder must match where
      // OfficialTypeTextBoxEditView.xaml is compiled, or it fails only at run time.
      get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeTextBoxEditView.xaml", System.UriKind.Relative); }
    }

    /// <summary>
    /// Retrieves the "pack" URI used to reference the "Modules/RolesModule/Views/OfficialTypeTextBoxEditView.xaml" resource.
    /// </summary>
    public static System.Uri PackUri
    {
      get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeTextBoxEditView.xaml"); }
    }

    /// <summary>
    /// Retrieves the <see cref="BitmapImage" /> instance for the "Modules/RolesModule/Views/OfficialTypeTextBoxEditView.xaml" resource.
    /// </summary>
    public static BitmapImage Source
    {
      // A new image object is built on each read. The literal repeats PackUri, so edits go to
      // both.
      get { return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/OfficialTypeTextBoxEditView.xaml")); }
    }
  }
}
