namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {
    public static class MicrosoftSqlServerManagementSqlParserDll {
		/// <summary>    
		/// Gets a relative pack URI for the Microsoft.SqlServer.Management.SqlParser.dll resource.         
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.Management.SqlParser.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the Microsoft.SqlServer.Management.SqlParser.dll resource.        
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.Management.SqlParser.dll"); } }
		/// <summary>      
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the Microsoft.SqlServer.Management.SqlParser.dll resource.        
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.Management.SqlParser.dll")); } }
    }
}
