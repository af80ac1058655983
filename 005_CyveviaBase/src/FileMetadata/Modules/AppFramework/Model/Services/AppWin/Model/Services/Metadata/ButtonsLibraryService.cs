/*
 * Gives fixed locations for the ButtonsLibraryService entry in the Cyvevia.Base assembly as
 * relative and absolute pack URIs and a BitmapImage, each built anew from a literal on every read.
 * The path literal is repeated in all three getters, so a path change has to be made three times.
 */
namespace Cyvevia.Base.FileMetadata.Modules.AppFramework.Model.Services.AppWin.Model.Services.Metadata
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Class that describes a BitmapImage (Xaml) "safe"/"hardcoded" 
    /// (independent of Folder Structures) using Direct Image 
    /// Access or an Image Cache
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Framework Relaxation")]
    public static class ButtonsLibraryService
    {
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Model/Services/ButtonsLibraryService", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri
        {
            get
            {
                // Absolute pack form with the application authority; Source wraps this same string
                // in a new BitmapImage.
                return new System.Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Model/Services/ButtonsLibraryService");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Model/Services/ButtonsLibraryService"));
            }
        }
    }
}
