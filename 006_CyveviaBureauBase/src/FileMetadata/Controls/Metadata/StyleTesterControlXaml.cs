/*
 * Locates the style tester control XAML by relative and absolute pack URI and names two resource
 * keys for it, Top and NjRowHeight.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.Metadata
{
    public static class StyleTesterControlXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/StyleTesterControl.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/StyleTesterControl.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/StyleTesterControl.xaml")); } }

        /// <summary>
        /// The key getters return the text that a resource lookup compares against, so TopKey finds
        /// only an entry keyed exactly Top.
        /// </summary>
        public static String TopKey { get { return "Top"; } }
        public static String NjRowHeightKey { get { return "NjRowHeight"; } }

    }
}
