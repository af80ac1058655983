/*
 * Exposes the Save message box XAML location in Cyvevia.Base as relative and absolute pack URIs,
 * each built anew on every read.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class MessageBoxSaveViewXaml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // The compiler joins "...MessageBoxSaveView.xam" and "l" into one literal ending
                // ".../MessageBoxSaveView.xaml", so the split has no effect at run time.
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/MessageBoxSaveView.xam" +
                        "l", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/MessageBoxSaveView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/MessageBoxSaveView.xaml"));
            }
        }
    }
}
