/*
 * Gives Microsoft.SqlServer.SqlEnum.dll, stored in CompiledFiles of the Cyvevia.Bureau.Data
 * assembly, as relative and absolute pack URIs and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerSqlEnumDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.SqlEnum.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.SqlEnum.dll"); 
    /// <summary>
    /// Every access builds a new BitmapImage over the same absolute URI that PackUri returns.
    /// </summary>
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.SqlEnum.dll"));    
}
