/*
 * Each getter rebuilds its result on every read, so callers get independent Uri and BitmapImage
 * objects, and no member shares state with another.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.MaterialModule.Views.Metadata
{
    /// <summary>
    /// Resource locations for the new-material-file view in the Cyvevia.Bureau.Base assembly.
    /// </summary>
    public static class NewMaterialFileViewXaml
    {
        public static Uri RelativePackUri
        {
            // This is the relative form: the leading slash and ';component' name the
            // Cyvevia.Bureau.Base assembly. It has no scheme, so it must be resolved against a
            // base before it can be opened.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/MaterialModule/Views/NewMaterialFileView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/MaterialModule/Views/NewMaterialFileView.xaml"); }
        }

        public static BitmapImage Source
        {
            // This repeats PackUri's text instead of calling it, so the two strings must be edited
            // together.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/MaterialModule/Views/NewMaterialFileView.xaml")); }
        }

        public static string SearchEntityConverterKey
        {
            get { return "SearchEntityConverter"; }
        }
    }
}
