/*
 * Gives the UpdateModuleView.xaml address in the Cyvevia.Bureau.Base assembly in relative,
 * absolute and BitmapImage form, plus four string keys. Each address property builds a new object
 * on every read from the same repeated path text.
 */
using System;
using System.Windows.Media.Imaging;
using System.Windows;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.UpdateModule.Views.Metadata
{
    public static class UpdateModuleViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/UpdateModule/Views/UpdateModuleView.xaml", System.UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/UpdateModule/Views/UpdateModuleView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/UpdateModule/Views/UpdateModuleView.xaml")); } }
        /// <summary>
        /// Each key returns its own property name minus the Key suffix, for example
        /// boolToVisConvKey gives "boolToVisConv"; the lower-case names are kept exactly as they
        /// stand.
        /// </summary>
        public static string boolInvertedToVisConvKey { get { return "boolInvertedToVisConv"; } }
        public static string boolToVisConvKey { get { return "boolToVisConv"; } }
        public static string NjGreenButtonKey { get { return "NjGreenButton"; } }
        public static string NjGrayButtonKey { get { return "NjGrayButton"; } }
    }
}
