/*
 * Gives Borland.Delphi.dll, stored under CompiledFiles in the Cyvevia.Bureau.Data assembly, as
 * relative and absolute pack URIs and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class BorlandDelphiDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.Delphi.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.Delphi.dll"); 
    /// <summary>
    /// Each read builds a new BitmapImage from the absolute URI.
    /// </summary>
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.Delphi.dll"));    
}
