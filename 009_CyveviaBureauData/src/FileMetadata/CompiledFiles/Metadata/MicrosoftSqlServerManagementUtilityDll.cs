/*
 * Exposes Microsoft.SqlServer.Management.Utility.dll from CompiledFiles in the Cyvevia.Bureau.Data
 * assembly through a relative pack URI, an absolute pack URI and a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerManagementUtilityDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.Utility.dll", System.UriKind.Relative);
    /// <summary>
    /// This is the absolute pack form with the application authority, so it does not depend on a
    /// base URI.
    /// </summary>
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.Utility.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.Utility.dll"));    
}
