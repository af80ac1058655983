/*
 * Gives Borland.VclAdoDb.dll from the CompiledFiles folder of the Cyvevia.Bureau.Data assembly as
 * pack URIs and as a BitmapImage, all three repeating one path literal.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class BorlandVclAdoDbDll
{
    /// <summary>
    /// This is the relative form, and WPF resolves its leading assembly;component segment against
    /// the application's pack base.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.VclAdoDb.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.VclAdoDb.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Borland.VclAdoDb.dll"));    
}
