/*
 * Gives fixed locations of the ApplicationMenuButtonsView markup in the Cyvevia.Base assembly.
 * These come as a relative pack URI, an absolute pack URI and a BitmapImage built on the absolute
 * one. The path is written out in full rather than derived from folders. Each getter creates a
 * fresh object on every read, so no instance is shared between callers.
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
    public static class ApplicationMenuButtonsViewXaml
    {
        /// <summary>
        /// Relative pack form, with no scheme or authority; it has to be resolved against a base
        /// URI before it names a resource.
        /// </summary>
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppMenu/Views/ApplicationMenuButtonsView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri
        {
            get
            {
                return new System.Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppMenu/Views/ApplicationMenuButtonsView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppMenu/Views/ApplicationMenuButtonsView.xaml"));
            }
        }
    }
}
