/*
 * Supplies the Save dialog XAML location inside Cyvevia.Base as a relative pack URI and as an
 * absolute pack URI; every getter creates its object anew on each access, so no instance is shared
 * between callers.
 */
namespace Cyvevia.Base.FileMetadata.Services.DialogService.Resources.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class DialogSaveViewXaml
    {
        
        /// <summary>
        /// This relative pack path must match the folder layout of the file in the Cyvevia.Base
        /// project.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Base;component/Services/DialogService/Resources/Views/DialogSaveView.xaml",
                        UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                // The two literals are joined by the compiler into the single constant ending
                // ".../Resources/Views/DialogSaveView.xaml"; moving the break must keep exactly
                // one slash between Views and the file name.
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Resources/Views" +
                        "/DialogSaveView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/DialogService/Res" +
                            "ources/Views/DialogSaveView.xaml"));
            }
        }
    }
}
