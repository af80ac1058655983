/*
 * Returns the Yes/No message box XAML location in Cyvevia.Base in relative and absolute pack form,
 * constructing a fresh Uri on every call.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class MessageBoxYesNoViewXaml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // The literal is split inside the extension: "...MessageBoxYesNoView.xa" plus "ml"
                // folds at compile time into ".../MessageBoxYesNoView.xaml".
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/MessageBoxYesNoView.xa" +
                        "ml", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/MessageBoxYesNoView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/MessageBoxYesNoView.xaml"));
            }
        }
    }
}
