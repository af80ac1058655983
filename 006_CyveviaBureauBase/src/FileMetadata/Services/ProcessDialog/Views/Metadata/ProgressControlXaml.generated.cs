/*
 * Exposes the ProgressControl XAML resource of Cyvevia.Bureau.Base as a relative pack URI, an
 * absolute pack URI and a BitmapImage, and builds a new instance on each property read.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Services.ProcessDialog.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.Imaging;

    public static class ProgressControlXaml
    {
        /// <summary>
        /// The relative form starts with a slash and names the assembly before ;component, so it
        /// points to the same resource as PackUri; all three strings must change together.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Bureau.Base;component/Services/ProcessDialog/Views/ProgressControl.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/Services/ProcessDialog/Views/ProgressControl.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/Services/ProcessDialog/Views/ProgressControl.xaml")); } }
    }
}
