namespace Cyvevia.Bureau.Data.FileMetadata.Metadata;

public static class BureauContextEdmx
{
    /// <summary>
    /// The relative form resolves against the application's pack base. The path must match where
    /// BureauContext.edmx sits in the Cyvevia.Bureau.Data assembly.
    /// </summary>
    public static System.Uri RelativePackUri => new System.Uri("/Cyvevia.Bureau.Data;component/BureauContext.edmx", System.UriKind.Relative);
    /// <summary>
    /// The absolute form does not depend on a base URI. A new Uri is built on every read.
    /// </summary>
    public static System.Uri PackUri => new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/BureauContext.edmx"); 
    /// <summary>
    /// Each read creates a separate BitmapImage over the same absolute pack URI.
    /// </summary>
    public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/BureauContext.edmx"));    
}
