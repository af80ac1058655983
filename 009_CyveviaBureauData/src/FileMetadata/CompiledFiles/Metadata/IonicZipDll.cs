/*
 * Exposes Ionic.Zip.dll, kept under CompiledFiles in the Cyvevia.Bureau.Data assembly, as relative
 * and absolute pack URIs and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class IonicZipDll
{
    /// <summary>
    /// Passing UriKind.Relative keeps this from being parsed as an absolute URI.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Ionic.Zip.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Ionic.Zip.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Ionic.Zip.dll"));    
}
