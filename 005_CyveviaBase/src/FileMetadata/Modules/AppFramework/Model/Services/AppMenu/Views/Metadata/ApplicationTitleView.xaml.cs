/*
 * Gives fixed locations of the ApplicationTitleView markup in the Cyvevia.Base assembly, as
 * relative and absolute pack URIs and a BitmapImage on the absolute one, each rebuilt from a
 * literal on every read.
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
    public static class ApplicationTitleViewXaml
    {
        /// <summary>
        /// Relative pack form, usable only once combined with a base URI.
        /// </summary>
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppMenu/Views/ApplicationTitleView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri
        {
            get
            {
                return new System.Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppMenu/Views/ApplicationTitleView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                // Repeats the literal from PackUri instead of reading that property, so renaming
                // or moving the view means editing both strings.
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppMenu/Views/ApplicationTitleView.xaml"));
            }
        }
    }
}
