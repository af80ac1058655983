/*
 * Gives the OK/Cancel message box XAML location in Cyvevia.Base as a relative pack URI and as an
 * absolute pack URI, creating a fresh Uri on each access.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class MessageBoxOkCancelViewXaml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // The two literals fold at compile time: "...MessageBoxOkCancelVie" plus "w.xaml"
                // becomes ".../MessageBoxOkCancelView.xaml".
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/MessageBoxOkCancelVie" +
                        "w.xaml", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/MessageBoxOkCancelView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/MessageBoxOkCancelView.xaml"));
            }
        }
    }
}
