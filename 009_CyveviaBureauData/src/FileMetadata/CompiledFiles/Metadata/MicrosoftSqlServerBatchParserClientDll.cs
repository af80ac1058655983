/*
 * Gives Microsoft.SqlServer.BatchParserClient.dll from the CompiledFiles folder of the
 * Cyvevia.Bureau.Data assembly as pack URIs in two forms and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerBatchParserClientDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.BatchParserClient.dll", System.UriKind.Relative);
    /// <summary>
    /// The absolute pack form names the application authority, so it can be used without a base
    /// URI. A new Uri is created on every read.
    /// </summary>
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.BatchParserClient.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.BatchParserClient.dll"));    
}
