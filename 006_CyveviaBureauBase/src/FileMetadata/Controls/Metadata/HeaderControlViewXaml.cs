/*
 * Locates the header control view XAML by relative and absolute pack URI and names two resources
 * for it, a brush key and a style key. Each key getter returns its key text with the getter's Key
 * suffix dropped, so ApplicationNameStyleKey returns ApplicationNameStyle.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.Metadata
{
    public static class HeaderControlViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/HeaderControlView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/HeaderControlView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/HeaderControlView.xaml")); } }

        public static String ApplicationNameHeaderColorBrushKey { get { return "ApplicationNameHeaderColorBrush"; } }
        public static String ApplicationNameStyleKey { get { return "ApplicationNameStyle"; } }
    }
}
