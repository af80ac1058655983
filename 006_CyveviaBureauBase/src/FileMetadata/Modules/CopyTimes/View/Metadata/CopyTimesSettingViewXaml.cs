using System;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.CopyTimes.View.Metadata
{
    /// <summary>
    /// Properties that give access to the Cyvevia.Bureau.Base/Modules/CopyTimes/View/CopyTimesSettingView.xaml file.
    /// </summary>
    public static class CopyTimesSettingViewXaml
    {
        /// <summary>
        /// Relative URI to Cyvevia.Bureau.Base/Modules/CopyTimes/View/CopyTimesSettingView.xaml file.
        /// </summary>
        public static Uri RelativePackUri
        {
            // Relative pack URI for the copy times settings view; the assembly segment must match
            // the built assembly name.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/CopyTimes/View/CopyTimesSettingView.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Absolute URI to Cyvevia.Bureau.Base/Modules/CopyTimes/View/CopyTimesSettingView.xaml file.
        /// </summary>
        public static Uri PackUri
        {
            // A new Uri is built on every read.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CopyTimes/View/CopyTimesSettingView.xaml"); }
        }
		
        /// <summary>
        /// BitmapImage instance for Cyvevia.Bureau.Base/Modules/CopyTimes/View/CopyTimesSettingView.xaml file.
        /// </summary>
        public static BitmapImage Source
        {
            // This points a BitmapImage at a XAML file; decoding it as an image would fail.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CopyTimes/View/CopyTimesSettingView.xaml")); }
        }
    }
}
