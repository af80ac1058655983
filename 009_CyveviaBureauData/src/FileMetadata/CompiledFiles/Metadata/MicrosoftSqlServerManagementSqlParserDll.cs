/*
 * Gives Microsoft.SqlServer.Management.SqlParser.dll under CompiledFiles in the
 * Cyvevia.Bureau.Data assembly as relative and absolute pack URIs and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerManagementSqlParserDll
{
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.SqlParser.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.SqlParser.dll"); 
    /// <summary>
    /// Built from the absolute URI rather than from RelativePackUri, with a fresh BitmapImage on
    /// every read.
    /// </summary>
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.Management.SqlParser.dll"));    
}
