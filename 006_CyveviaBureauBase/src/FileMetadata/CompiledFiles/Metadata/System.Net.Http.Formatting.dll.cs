namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata{

	/// <summary>
	/// Addresses for the bundled System.Net.Http.Formatting.dll file. The relative and absolute
	/// forms must name the same path, because callers may use either one.
	/// </summary>
	public static class SystemNetHttpFormattingDll {
		/// <summary>       
		/// Gets a relative pack URI for the System.Net.Http.Formatting.dll resource.        
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/System.Net.Http.Formatting.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the System.Net.Http.Formatting.dll resource.       
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/System.Net.Http.Formatting.dll"); } }
		/// <summary>     
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the System.Net.Http.Formatting.dll resource.       
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/System.Net.Http.Formatting.dll")); } }
	}
}
