namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    /// <summary>
    /// Addresses for the bundled Microsoft.SqlServer.Smo.dll file in the Cyvevia.Bureau.Base
    /// assembly. The assembly name appears in every string, so renaming the assembly breaks these
    /// lookups unless all three strings are edited as well.
    /// </summary>
    public static class MicrosoftSqlServerSmoDll {
		/// <summary>       
		/// Gets a relative pack URI for the Microsoft.SqlServer.Smo.dll resource.       
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.Smo.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the Microsoft.SqlServer.Smo.dll resource.        
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.Smo.dll"); } }
		/// <summary>        
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the Microsoft.SqlServer.Smo.dll resource.     
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Microsoft.SqlServer.Smo.dll")); } }
    }
}
