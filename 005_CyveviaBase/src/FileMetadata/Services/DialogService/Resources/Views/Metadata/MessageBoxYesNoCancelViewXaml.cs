/*
 * Supplies the Yes/No/Cancel message box XAML location in Cyvevia.Base as a relative and as an
 * absolute pack URI; each getter returns a new Uri instance.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class MessageBoxYesNoCancelViewXaml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // "...MessageBoxYesNoCancel" and "View.xaml" fold at compile time into
                // ".../MessageBoxYesNoCancelView.xaml", so both halves must change together when
                // the file is renamed.
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/MessageBoxYesNoCancel" +
                        "View.xaml", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/MessageBoxYesNoCancelView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/MessageBoxYesNoCancelView.xaml"));
            }
        }
    }
}
