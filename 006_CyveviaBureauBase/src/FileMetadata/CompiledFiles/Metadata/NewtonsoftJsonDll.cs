namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {
    
	/// <summary>
	/// Addresses for the bundled Newtonsoft.Json.dll file in the Cyvevia.Bureau.Base assembly. The
	/// three strings repeat the same path, so any change to the file location must be made in all
	/// of them.
	/// </summary>
	public static class NewtonsoftJsonDll {
		/// <summary>       
		/// Gets a relative pack URI for the Newtonsoft.Json.dll resource.        
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/Newtonsoft.Json.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the Newtonsoft.Json.dll resource.        
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Newtonsoft.Json.dll"); } }
		/// <summary>       
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the Newtonsoft.Json.dll resource.        
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Newtonsoft.Json.dll")); } }
	}
}
