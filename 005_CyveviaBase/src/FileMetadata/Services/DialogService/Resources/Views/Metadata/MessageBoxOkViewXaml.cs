/*
 * Returns the OK message box XAML location in Cyvevia.Base in relative and absolute pack form;
 * both getters share the same path below the component root and build a new Uri every time.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class MessageBoxOkViewXaml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // The leading slash plus the assembly name and ";component" makes this URI point
                // into Cyvevia.Base.
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/MessageBoxOkView.xaml",
                        UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/MessageBoxOkView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/MessageBoxOkView.xaml"));
            }
        }
    }
}
