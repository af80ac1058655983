/*
 * Gives the saved searches tree control XAML location in two pack URI forms. One is relative and
 * marked UriKind.Relative, the other is an absolute application URI, and both hold the same
 * component path.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.Metadata
{
    public static class SavedSearchesTreeControlXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/SavedSearchesTreeControl.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/SavedSearchesTreeControl.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/SavedSearchesTreeControl.xaml")); } }
    }
}
