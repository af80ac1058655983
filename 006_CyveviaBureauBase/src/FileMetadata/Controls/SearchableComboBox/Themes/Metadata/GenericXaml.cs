/*
 * Gives the location of a theme XAML resource in the Cyvevia.Bureau.Base assembly as a relative
 * and an absolute pack URI, plus a BitmapImage built from the absolute one; every getter creates
 * new objects on each read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.SearchableComboBox.Themes.Metadata
{
    public static class GenericXaml
    {
        public static System.Uri RelativePackUri
        {
            get
            {
                // In this form the leading slash, assembly name and ;component segment address a
                // resource in that referenced assembly.
                return new Uri("/Cyvevia.Bureau.Base;component/Controls/SearchableComboBox/Themes/Generic.xaml", UriKind.Relative);
            }
        }

        public static System.Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/SearchableComboBox/Themes/Generic.xaml", UriKind.Absolute);
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source
        {
            get
            {
                return new System.Windows.Media.Imaging.BitmapImage(PackUri);
            }
        }
    }
}
