/*
 * Exposes Microsoft.SqlServer.ConnectionInfo.dll in CompiledFiles of the Cyvevia.Bureau.Data
 * assembly through a relative pack URI, an absolute pack URI and a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerConnectionInfoDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.ConnectionInfo.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.ConnectionInfo.dll"); 
    /// <summary>
    /// Every access constructs a new BitmapImage over the same absolute pack URI used by PackUri.
    /// </summary>
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.ConnectionInfo.dll"));    
}
