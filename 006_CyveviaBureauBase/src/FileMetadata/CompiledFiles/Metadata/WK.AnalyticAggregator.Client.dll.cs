namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {
    /// <summary>
    /// Addresses for the bundled WK.AnalyticAggregator.Client.dll file. The path must match the
    /// resource under CompiledFiles exactly, since it is checked only when the URI is resolved.
    /// </summary>
    public static class WKAnalyticAggregatorClientDll {
		/// <summary>       
		/// Gets a relative pack URI for the WK.AnalyticAggregator.Client.dll resource.    
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/WK.AnalyticAggregator.Client.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the WK.AnalyticAggregator.Client.dll resource.        
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/WK.AnalyticAggregator.Client.dll"); } }
		/// <summary>       
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the WK.AnalyticAggregator.Client.dll resource.    
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/WK.AnalyticAggregator.Client.dll")); } }
    }
}
