namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {

    /// <summary>
    /// Static resource addresses for the Microsoft.SqlServer.Management.Sdk.Sfc.dll file bundled
    /// under CompiledFiles in the Cyvevia.Bureau.Base assembly. Each getter builds a new Uri on
    /// every call, so callers never share one instance. If the assembly is renamed or the file
    /// moves out of CompiledFiles, all three strings must change together.
    /// </summary>
    public static class MicrosoftSqlServerManagementSdkSfcDll {
		/// <summary>   
		/// Gets a relative pack URI for the Microsoft.SqlServer.Management.Sdk.Sfc.dll resource.        
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.Management.Sdk.Sfc.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the Microsoft.SqlServer.Management.Sdk.Sfc.dll resource.        
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.Management.Sdk.Sfc.dll"); } }
		/// <summary>       
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the Microsoft.SqlServer.Management.Sdk.Sfc.dll resource.       
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.Management.Sdk.Sfc.dll")); } }
	}
}
