/*
 * Gives the search creator control XAML location as a relative pack URI, which resolves against
 * the application's base pack URI, and as the same path in absolute pack form.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.Metadata
{
    public static class SearchCreatorControlXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/SearchCreatorControl.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/SearchCreatorControl.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/SearchCreatorControl.xaml")); } }
    }
}
