/*
 * Mirrors PrintClientCardViewXaml for the _DK variant of the client card print view: its own
 * relative and absolute pack URIs, a BitmapImage, and five resource key strings.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region PrintClientCardView_DKXaml

    public static class PrintClientCardView_DKXaml
    {
        /// <summary>
        /// Only the file name, ending in _DK, differs from PrintClientCardViewXaml; the five key
        /// strings below have the same values as that class's.
        /// </summary>
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/PrintClientCardView_DK.xaml", UriKind.Relative);

        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/PrintClientCardView_DK.xaml");

        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/PrintClientCardView_DK.xaml"));

        public static string GroupLabelBaseStyleKey => "GroupLabelBaseStyle";

        public static string FieldLabelBaseStyleKey => "FieldLabelBaseStyle";

        public static string FieldTextBaseStyleKey => "FieldTextBaseStyle";

        public static string FieldLabelMinWidthKey => "FieldLabelMinWidth";

        /// <summary>
        /// Same value as PrintClientCardViewXaml.CustomFieldDataTemplateKey.
        /// </summary>
        public static string CustomFieldDataTemplateKey => "CustomFieldDataTemplate";
    }

    #endregion PrintClientCardView_DKXaml
}
