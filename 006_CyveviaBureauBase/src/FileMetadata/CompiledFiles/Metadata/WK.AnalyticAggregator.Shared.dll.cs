namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    /// <summary>
    /// Addresses for the bundled WK.AnalyticAggregator.Shared.dll file. All three properties derive
    /// from the same literal path, so they must be kept identical apart from the prefix.
    /// </summary>
    public static class WKAnalyticAggregatorSharedDll {
		/// <summary>     
		/// Gets a relative pack URI for the WK.AnalyticAggregator.Shared.dll resource.     
		/// </summary>
		public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/CompiledFiles/WK.AnalyticAggregator.Shared.dll", System.UriKind.Relative); } }
		/// <summary>       
		/// Gets an absolute pack URI for the WK.AnalyticAggregator.Shared.dll resource.      
		/// </summary>
		public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/WK.AnalyticAggregator.Shared.dll"); } }
		/// <summary>      
		/// Gets a <see cref="System.Windows.Media.Imaging.BitmapImage"/> for the WK.AnalyticAggregator.Shared.dll resource.     
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/WK.AnalyticAggregator.Shared.dll")); } }
    }
}
