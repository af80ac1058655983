namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {
    /// <summary>
    /// Addresses for the bundled Thinktecture.IdentityModel.Client.Net45.dll file. The path spells
    /// "Thinktecture" as shown, which differs from the spelling in the class name. The path
    /// spelling is the one that must match the resource on disk.
    /// </summary>
    public static class ThinktectureIdentityModelClientNet45Dll {
		/// <summary>       
		/// Gets a relative pack URI for the Thinktecture.IdentityModel.Client.Net45.dll resource.        
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/Thinktecture.IdentityModel.Client.Net45.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the Thinktecture.IdentityModel.Client.Net45.dll resource.     
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Thinktecture.IdentityModel.Client.Net45.dll"); } }
		/// <summary>      
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the Thinktecture.IdentityModel.Client.Net45.dll resource.    
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Thinktecture.IdentityModel.Client.Net45.dll")); } }
    }
}
