/*
 * Gives Microsoft.SqlServer.SmoExtended.dll from the CompiledFiles folder of the
 * Cyvevia.Bureau.Data assembly as relative and absolute pack URIs and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerSmoExtendedDll
{
    /// <summary>
    /// The path literal here is repeated in the two members below, so all three must change
    /// together.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.SmoExtended.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.SmoExtended.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.SmoExtended.dll"));    
}
