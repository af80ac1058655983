/*
 * Returns the message box content control XAML location in Cyvevia.Base as a relative and as an
 * absolute pack URI; each getter allocates a new Uri per call.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class MessageBoxContentControlXaml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // The break splits the file name: "...MessageBoxContentCont" and "rol.xaml" are
                // folded by the compiler into ".../MessageBoxContentControl.xaml", so the split
                // must not add or drop a character.
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/MessageBoxContentCont" +
                        "rol.xaml", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/MessageBoxContentControl.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/MessageBoxContentControl.xaml"));
            }
        }
    }
}
