/*
 * Gives the status bar control XAML location as a relative and an absolute pack URI. Every read of
 * either getter builds a new Uri from the same component path.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.Metadata
{
    public static class StatusBarControlXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/StatusBarControl.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/StatusBarControl.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/StatusBarControl.xaml")); } }
    }
}
