/*
 * Gives fixed locations of the ApplicationMenuView markup in the Cyvevia.Base assembly as relative
 * and absolute pack URIs and a BitmapImage, plus four string keys. Every getter returns a new
 * object or a literal on each read, and nothing is cached.
 */
namespace Cyvevia.Base.FileMetadata.Modules.AppFramework.Model.Services.AppMenu.Views.Metadata
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Class that describes a BitmapImage (Xaml) "safe"/"hardcoded" 
    /// (independent of Folder Structures) using Direct Image 
    /// Access or an Image Cache
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation")]
    public static class ApplicationMenuViewXaml
    {
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppMenu/Views/ApplicationMenuView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri
        {
            get
            {
                // Absolute form: the pack scheme with the application authority, written as three
                // commas, followed by the same assembly and path as RelativePackUri.
                return new System.Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppMenu/Views/ApplicationMenuView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppMenu/Views/ApplicationMenuView.xaml"));
            }
        }

        /// <summary>
        /// Each key getter returns a literal equal to its property name minus the Key suffix, with
        /// the same casing; for example, imageSourceConverterKey yields imageSourceConverter.
        /// </summary>
        public static string imageSourceConverterKey { get { return "imageSourceConverter"; } }
        public static string imageToWpfImageConverterKey { get { return "imageToWpfImageConverter"; } }
        public static string AppWinSubMenuItemKey { get { return "AppWinSubMenuItem"; } }
        public static string AppWinMenuItemKey { get { return "AppWinMenuItem"; } }
    }
}
