namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    /// <summary>
    /// Addresses for the bundled Microsoft.SqlServer.SmoExtended.dll file. The class name drops the
    /// dots of the file name, but the path strings keep the exact file name. The path must match
    /// the resource's location under CompiledFiles, or resolution fails at runtime rather than at
    /// compile time.
    /// </summary>
    public static class MicrosoftSqlServerSmoExtendedDll {
		/// <summary>      
		/// Gets a relative pack URI for the Microsoft.SqlServer.SmoExtended.dll resource.      
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.SmoExtended.dll", System.UriKind.Relative); } }
		/// <summary>      
		/// Gets an absolute pack URI for the Microsoft.SqlServer.SmoExtended.dll resource.       
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.SmoExtended.dll"); } }
		/// <summary>        
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the Microsoft.SqlServer.SmoExtended.dll resource.        
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.SmoExtended.dll")); } }
    }
}
