/*
 * Holds the pack URIs of the client details tab view XAML, a BitmapImage from the absolute one,
 * and three resource key strings listed alongside them, so code can name these without repeating
 * literals.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region ClientListUpperTabClientDetailsViewXaml

    public static class ClientListUpperTabClientDetailsViewXaml
    {
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientListUpperTabClientDetailsView.xaml", UriKind.Relative);

        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientListUpperTabClientDetailsView.xaml");

        /// <summary>
        /// Wraps the same absolute pack URI as PackUri in a BitmapImage, constructing a new one on
        /// every read.
        /// </summary>
        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientListUpperTabClientDetailsView.xaml"));

        /// <summary>
        /// Key strings are returned verbatim; a lookup only matches an entry whose key has the same
        /// spelling and case.
        /// </summary>
        public static string objectToVisibilityConverterKey => "objectToVisibilityConverter";

        public static string clientTabItemTemplateSelectorKey => "clientTabItemTemplateSelector";

        public static string boolToVisabilityConvKey => "boolToVisabilityConv";
    }

    #endregion ClientListUpperTabClientDetailsViewXaml
}
