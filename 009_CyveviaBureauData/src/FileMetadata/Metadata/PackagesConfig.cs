/*
 * Gives packages.config at the root of the Cyvevia.Bureau.Data assembly as a relative pack URI, an
 * absolute pack URI and a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.Metadata;

public static class PackagesConfig
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/packages.config", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/packages.config"); 
    /// <summary>
    /// Every read creates a new BitmapImage from the absolute pack URI.
    /// </summary>
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/packages.config"));    
}
