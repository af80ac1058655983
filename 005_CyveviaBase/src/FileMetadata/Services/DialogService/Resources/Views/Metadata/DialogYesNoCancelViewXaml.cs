/*
 * Gives the Yes/No/Cancel dialog XAML location in Cyvevia.Base both as a relative pack URI and as
 * an absolute pack URI; each getter constructs a fresh Uri every time it is read.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class DialogYesNoCancelViewXaml
    {
        
        /// <summary>
        /// Created with UriKind.Relative, this value carries no scheme, so what it names depends on
        /// the base the consumer resolves it against.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                // Here the break falls inside the file name: "...DialogYesNoCancelView." plus
                // "xaml" folds at compile time into ".../DialogYesNoCancelView.xaml".
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/DialogYesNoCancelView." +
                        "xaml", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/DialogYesNoCancelView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/DialogYesNoCancelView.xaml"));
            }
        }
    }
}
