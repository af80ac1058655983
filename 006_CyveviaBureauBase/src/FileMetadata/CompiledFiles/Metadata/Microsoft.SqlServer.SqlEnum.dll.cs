namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {
    /// <summary>
    /// Addresses for the bundled Microsoft.SqlServer.SqlEnum.dll file. The path is a literal
    /// string, so moving or renaming the file under CompiledFiles is caught only when a URI is
    /// resolved, not when the code builds.
    /// </summary>
    public static class MicrosoftSqlServerSqlEnumDll {
		/// <summary>       
		/// Gets a relative pack URI for the Microsoft.SqlServer.SqlEnum.dll resource.       
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.SqlEnum.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the Microsoft.SqlServer.SqlEnum.dll resource.        
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.SqlEnum.dll"); } }
		/// <summary>       
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the Microsoft.SqlServer.SqlEnum.dll resource.        
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.SqlEnum.dll")); } }
    }
}
