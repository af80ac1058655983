/*
 * Gives Borland.VclRtl.dll from CompiledFiles in the Cyvevia.Bureau.Data assembly as a relative
 * pack URI, an absolute pack URI and a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class BorlandVclRtlDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.VclRtl.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.VclRtl.dll"); 
    /// <summary>
    /// Built from the absolute URI, not from RelativePackUri, and every access returns a fresh
    /// BitmapImage.
    /// </summary>
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.VclRtl.dll"));    
}
