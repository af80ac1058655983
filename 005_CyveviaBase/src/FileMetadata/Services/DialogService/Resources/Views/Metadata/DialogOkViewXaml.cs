/*
 * Returns the location of the OK dialog XAML resource in Cyvevia.Base as a relative pack URI and
 * as an absolute one; both name the same path below the component root, and each getter makes a
 * new Uri per call.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class DialogOkViewXaml
    {
        
        /// <summary>
        /// The leading "/Cyvevia.Base;component/" selects the referenced assembly rather than the
        /// calling one.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/DialogOkView.xaml",
                        UriKind.Relative);
            }
        }
        
        /// <summary>
        /// The "application:,,," authority is the pack URI form for the application package, where
        /// each comma stands in for a slash of the nested authority URI.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                // The two literals are folded by the compiler into one constant, so the split
                // costs nothing at run time and only has to keep one slash between Views and the
                // file name.
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/DialogOkView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/DialogOkView.xaml"));
            }
        }
    }
}
