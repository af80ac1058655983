/*
 * Holds the relative and absolute pack URIs and a BitmapImage for EntryPointButtonList.xaml in
 * Cyvevia.Base, together with two resource key names returned as plain strings.
 */
namespace Cyvevia.Base.FileMetadata.Modules.AppFramework.Model.Services.AppWin.Views.Metadata
{
    using System;

    using System.Windows.Media.Imaging;

    public static class EntryPointButtonListXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                // The relative form here and the absolute forms below must carry the same
                // component path.
                return new Uri("/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Views/EntryPointButtonList.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Views/EntryPointButtonList.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Views/EntryPointButtonList.xaml"));
            }
        }

        /// <summary>
        /// The text is used exactly as written, so it has to match the resource key character for
        /// character, including the lower-case first letter, because string keys compare
        /// case-sensitively.
        /// </summary>
        public static string imageToImageSourceConverterKey
        {
            get
            {
                return @"imageToImageSourceConverter";
            }
        }

        public static string noSelectedColorLBStyleKey
        {
            get
            {
                return @"noSelectedColorLBStyle";
            }
        }
    }
}
