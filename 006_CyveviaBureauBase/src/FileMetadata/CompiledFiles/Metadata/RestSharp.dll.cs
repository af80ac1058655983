namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{

    /// <summary>
    /// Addresses for the bundled RestSharp.dll file. Every getter constructs a new object on each
    /// access, so repeated reads in a loop allocate each time.
    /// </summary>
    public static class RestSharpDll {
		/// <summary>       
		/// Gets a relative pack URI for the RestSharp.dll resource.       
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/RestSharp.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the RestSharp.dll resource.       
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/RestSharp.dll"); } }
		/// <summary> 
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the RestSharp.dll resource.       
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/RestSharp.dll")); } }
    }
}
