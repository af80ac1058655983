/*
 * Exposes Microsoft.SqlServer.Smo.dll in CompiledFiles of the Cyvevia.Bureau.Data assembly as two
 * pack URI forms and a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerSmoDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Smo.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Smo.dll"); 
    /// <summary>
    /// Each read creates a new BitmapImage from the absolute pack URI.
    /// </summary>
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Smo.dll"));    
}
