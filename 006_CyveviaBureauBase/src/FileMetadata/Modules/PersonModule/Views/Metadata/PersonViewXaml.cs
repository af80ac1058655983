using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonModule.Views.Metadata
{
    /// <summary>
    /// Location constants for the PersonView XAML file; a renamed or moved file needs all three
    /// strings changed.
    /// </summary>
    public static class PersonViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/PersonView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Absolute pack form of RelativePackUri, with the same assembly and path.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/PersonView.xaml");
            }
        }

        /// <summary>
        /// Returns a new BitmapImage each time, over the PackUri path.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(
                    new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/PersonView.xaml"));
            }
        }
    }
}
