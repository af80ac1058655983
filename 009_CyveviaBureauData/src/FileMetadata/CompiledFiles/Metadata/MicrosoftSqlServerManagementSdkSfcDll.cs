/*
 * Exposes Microsoft.SqlServer.Management.Sdk.Sfc.dll from the CompiledFiles folder of the
 * Cyvevia.Bureau.Data assembly as two pack URI forms and a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerManagementSdkSfcDll
{
    /// <summary>
    /// The relative form starts with a slash and the assembly;component segment, which WPF resolves
    /// against the application's pack base.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.Sdk.Sfc.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.Sdk.Sfc.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.Sdk.Sfc.dll"));    
}
