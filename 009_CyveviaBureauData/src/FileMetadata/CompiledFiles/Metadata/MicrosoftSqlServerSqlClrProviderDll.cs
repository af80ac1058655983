/*
 * Exposes Microsoft.SqlServer.SqlClrProvider.dll under CompiledFiles in the Cyvevia.Bureau.Data
 * assembly through a relative pack URI, an absolute pack URI and a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerSqlClrProviderDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.SqlClrProvider.dll", System.UriKind.Relative);
    /// <summary>
    /// The absolute form names the application authority, so it needs no base URI to resolve.
    /// </summary>
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.SqlClrProvider.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.SqlClrProvider.dll"));    
}
