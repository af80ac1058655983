namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    /// <summary>
    /// Addresses for the bundled System.Windows.Interactivity.dll file in the Cyvevia.Bureau.Base
    /// assembly. Each read returns a new instance built from the literal path.
    /// </summary>
    public static class SystemWindowsInteractivityDll {
		/// <summary>       
		/// Gets a relative pack URI for the System.Windows.Interactivity.dll resource.    
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/System.Windows.Interactivity.dll", System.UriKind.Relative); } }
		/// <summary>      
		/// Gets an absolute pack URI for the System.Windows.Interactivity.dll resource.     
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/System.Windows.Interactivity.dll"); } }
		/// <summary>       
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the System.Windows.Interactivity.dll resource.      
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/System.Windows.Interactivity.dll")); } }
    }
}
