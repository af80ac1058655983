namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    /// <summary>
    /// Resource addresses for the OK/Cancel dialog view. Every string must follow the file's real
    /// path inside the Cyvevia.Base assembly.
    /// </summary>
    public static class DialogOkCancelViewXaml
    {
        
        /// <summary>
        /// The relative form starts with "/Cyvevia.Base;component/". It resolves against the
        /// application's pack root, whichever assembly makes the call.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/DialogOkCancelView.xam" +
                        "l", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/DialogOkCancelView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/DialogOkCancelView.xaml"));
            }
        }
    }
}
