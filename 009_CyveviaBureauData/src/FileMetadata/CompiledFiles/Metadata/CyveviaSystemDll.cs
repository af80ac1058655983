namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class CyveviaSystemDll
{
    /// <summary>
    /// The relative path points at CompiledFiles/Cyvevia.System.dll in this component. Moving the
    /// file requires changing all three members here.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Cyvevia.System.dll", System.UriKind.Relative);
    /// <summary>
    /// Absolute form; it must name the same path as the relative URI.
    /// </summary>
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Cyvevia.System.dll"); 
    /// <summary>
    /// A new BitmapImage is created on every read, so there is no shared instance.
    /// </summary>
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Cyvevia.System.dll"));    
}
