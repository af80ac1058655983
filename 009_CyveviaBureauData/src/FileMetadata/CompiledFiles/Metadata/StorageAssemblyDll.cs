/*
 * Gives StorageAssembly.dll, kept under CompiledFiles in the Cyvevia.Bureau.Data assembly, as
 * relative and absolute pack URIs and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class StorageAssemblyDll
{
    /// <summary>
    /// UriKind.Relative keeps this a relative URI, leaving resolution to the application's pack
    /// base.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/StorageAssembly.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/StorageAssembly.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/StorageAssembly.dll"));    
}
