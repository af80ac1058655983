/*
 * Gives the save client as template view XAML location as relative and absolute pack URIs and a
 * BitmapImage built from the absolute form, each created anew on every property read.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region SaveClientAsTemplateViewXaml

    public static class SaveClientAsTemplateViewXaml
    {
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/SaveClientAsTemplateView.xaml", UriKind.Relative);

        /// <summary>
        /// Absolute form, resolvable without a base URI.
        /// </summary>
        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/SaveClientAsTemplateView.xaml");

        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/SaveClientAsTemplateView.xaml"));
    }

    #endregion SaveClientAsTemplateViewXaml
}
