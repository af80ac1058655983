namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {
    /// <summary>
    /// Addresses for the bundled SruWizard.dll file under CompiledFiles. The path must keep its
    /// exact casing and file name for the resource to resolve.
    /// </summary>
    public static class SruWizardDll {
		/// <summary>       
		/// Gets a relative pack URI for the SruWizard.dll resource.       
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/SruWizard.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the SruWizard.dll resource.      
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/SruWizard.dll"); } }
		/// <summary>     
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the SruWizard.dll resource.     
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/SruWizard.dll")); } }
    }
}
