/*
 * Supplies pack locators for DefaultEmptyContent.xaml in Cyvevia.Base: a relative URI, the
 * matching absolute pack URI, and a BitmapImage built on that absolute URI.
 */
namespace Cyvevia.Base.FileMetadata.Modules.AppFramework.Model.Services.AppWin.Views.Metadata
{
    using System;

    using System.Windows.Media.Imaging;

    public static class DefaultEmptyContentXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Views/DefaultEmptyContent.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Views/DefaultEmptyContent.xaml");
            }
        }

        /// <summary>
        /// Repeats the PackUri string instead of reading PackUri.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Views/DefaultEmptyContent.xaml"));
            }
        }
    }
}
