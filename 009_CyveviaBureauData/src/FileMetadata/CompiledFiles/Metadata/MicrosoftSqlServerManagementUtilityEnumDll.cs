/*
 * Gives Microsoft.SqlServer.Management.UtilityEnum.dll, held under CompiledFiles in the
 * Cyvevia.Bureau.Data assembly, as relative and absolute pack URIs and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerManagementUtilityEnumDll
{
    /// <summary>
    /// UriKind.Relative makes the Uri keep this path relative, leaving resolution to WPF's pack
    /// base.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.UtilityEnum.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.UtilityEnum.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.UtilityEnum.dll"));    
}
