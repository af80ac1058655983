namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {
    /// <summary>
    /// Addresses for the bundled SsnAssembly.dll file. The assembly name and the CompiledFiles
    /// folder are hard-coded in each string and must stay in step with the project layout.
    /// </summary>
    public static class SsnAssemblyDll {
		/// <summary>       
		/// Gets a relative pack URI for the SsnAssembly.dll resource.       
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/SsnAssembly.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the SsnAssembly.dll resource.        
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/SsnAssembly.dll"); } }
		/// <summary>       
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the SsnAssembly.dll resource.      
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/SsnAssembly.dll")); } }
    }
}
