/*
 * Exposes Borland.VclDbRtl.dll in CompiledFiles of the Cyvevia.Bureau.Data assembly through a
 * relative pack URI, an absolute pack URI and a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class BorlandVclDbRtlDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.VclDbRtl.dll", System.UriKind.Relative);
    /// <summary>
    /// This is the absolute form, using the pack scheme with the application authority, so it needs
    /// no base to resolve.
    /// </summary>
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.VclDbRtl.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.VclDbRtl.dll"));    
}
