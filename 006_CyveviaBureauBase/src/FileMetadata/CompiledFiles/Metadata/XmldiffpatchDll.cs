namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    /// <summary>
    /// Addresses for the bundled xmldiffpatch.dll file. The path uses the lowercase file name, so
    /// it must stay lowercase to match the resource.
    /// </summary>
    public static class XmldiffpatchDll {
		/// <summary> 
		/// Gets a relative pack URI for the xmldiffpatch.dll resource.    
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/xmldiffpatch.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the xmldiffpatch.dll resource.        
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/xmldiffpatch.dll"); } }
		/// <summary>       
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the xmldiffpatch.dll resource.       
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/xmldiffpatch.dll")); } }
    }
}
