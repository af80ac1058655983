/*
 * Exposes App.Config at the root of the Cyvevia.Bureau.Data assembly as relative and absolute pack
 * URIs and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.Metadata;

public static class AppConfig
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/App.Config", System.UriKind.Relative);
    /// <summary>
    /// Unlike the CompiledFiles entries, this path has no subfolder.
    /// </summary>
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/App.Config"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/App.Config"));    
}
