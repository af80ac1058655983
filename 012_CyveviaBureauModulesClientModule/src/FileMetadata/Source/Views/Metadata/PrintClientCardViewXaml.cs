/*
 * Lists the pack URIs of the client card print view XAML, a BitmapImage from the absolute one, and
 * five resource key strings for base styles, a label minimum width and a custom field data
 * template.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region PrintClientCardViewXaml

    public static class PrintClientCardViewXaml
    {
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/PrintClientCardView.xaml", UriKind.Relative);

        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/PrintClientCardView.xaml");

        /// <summary>
        /// Uses the same absolute pack URI as PackUri, wrapped in a new BitmapImage on each read.
        /// </summary>
        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/PrintClientCardView.xaml"));

        /// <summary>
        /// Keys are returned verbatim and must match the resource entries' spelling exactly to be
        /// found.
        /// </summary>
        public static string GroupLabelBaseStyleKey => "GroupLabelBaseStyle";

        public static string FieldLabelBaseStyleKey => "FieldLabelBaseStyle";

        public static string FieldTextBaseStyleKey => "FieldTextBaseStyle";

        public static string FieldLabelMinWidthKey => "FieldLabelMinWidth";

        public static string CustomFieldDataTemplateKey => "CustomFieldDataTemplate";
    }

    #endregion PrintClientCardViewXaml
}
