/*
 * Three getters build objects over one XAML path, and the fourth returns a fixed key. None of them
 * reads another, so each copy of the path literal has to be kept in step by hand.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.MergeModule.Views.Metadata
{
    /// <summary>
    /// Resource locations for the merge-person view in the Cyvevia.Bureau.Base assembly.
    /// </summary>
    public static class MergePersonViewXaml
    {
        public static Uri RelativePackUri
        {
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/MergeModule/Views/MergePersonView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/MergeModule/Views/MergePersonView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/MergeModule/Views/MergePersonView.xaml")); }
        }

        /// <summary>
        /// This is the same literal as the key in NewMaterialFileViewXaml, so both classes hand out
        /// equal key strings.
        /// </summary>
        public static string SearchEntityConverterKey
        {
            get { return "SearchEntityConverter"; }
        }
    }
}
