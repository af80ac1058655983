/*
 * Exposes the Yes/No dialog XAML location in Cyvevia.Base as a relative and as an absolute pack
 * URI, building a new Uri object on every read.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class DialogYesNoViewXaml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/DialogYesNoView.xaml",
                        UriKind.Relative);
            }
        }
        
        /// <summary>
        /// Passing the string without a UriKind makes the Uri constructor require an absolute URI,
        /// which the pack scheme prefix provides; a relative string here would throw
        /// UriFormatException.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/DialogYesNoView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/DialogYesNoView.xaml"));
            }
        }
    }
}
