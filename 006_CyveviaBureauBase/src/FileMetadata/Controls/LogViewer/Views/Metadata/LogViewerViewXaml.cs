/*
 * Gives the log viewer view's XAML location as a relative pack URI and as an absolute application
 * pack URI with the same component path. The relative one needs UriKind.Relative because it has no
 * scheme.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.LogViewer.Views.Metadata
{
    public static class LogViewerViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/LogViewer/Views/LogViewerView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/LogViewer/Views/LogViewerView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/LogViewer/Views/LogViewerView.xaml")); } }
    }
}
