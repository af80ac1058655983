namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {

	/// <summary>
	/// Addresses for the bundled Studio.Data.Common.dll file. The class name drops the dots of the
	/// file name, while the path keeps them exactly.
	/// </summary>
	public static class StudioDataCommonDll {
		/// <summary>  
		/// Gets a relative pack URI for the Studio.Data.Common.dll resource.     
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/Studio.Data.Common.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the Studio.Data.Common.dll resource.       
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Studio.Data.Common.dll"); } }
		/// <summary>
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the Studio.Data.Common.dll resource.        
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Studio.Data.Common.dll")); } }
	}
}
