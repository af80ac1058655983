/*
 * Gives Microsoft.SqlServer.ConnectionInfoExtended.dll, stored under CompiledFiles in the
 * Cyvevia.Bureau.Data assembly, as relative and absolute pack URIs and as a BitmapImage.
 */
namespace Cyvevia.Bureau.Data.FileMetadata.CompiledFiles.Metadata;

public static class MicrosoftSqlServerConnectionInfoExtendedDll
{
    /// <summary>
    /// The same path appears as a literal in all three members, so any rename must touch each of
    /// them.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.ConnectionInfoExtended.dll", System.UriKind.Relative);
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.ConnectionInfoExtended.dll"); 
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/CompiledFiles/Microsoft.SqlServer.ConnectionInfoExtended.dll"));    
}
