/*
 * Exposes microsoft.sqlserver.batchparser.dll from CompiledFiles in the Cyvevia.Bureau.Data
 * assembly as two pack URI forms and a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlserverBatchparserDll
{
    /// <summary>
    /// The file name is written in lower case here and is repeated the same way in the two members
    /// below.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/microsoft.sqlserver.batchparser.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/microsoft.sqlserver.batchparser.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/microsoft.sqlserver.batchparser.dll"));    
}
