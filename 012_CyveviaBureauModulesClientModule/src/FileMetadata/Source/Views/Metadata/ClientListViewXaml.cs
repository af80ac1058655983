/*
 * Gives the client list view XAML location as relative and absolute pack URIs, a BitmapImage from
 * the absolute one, and the key string of an item template selector resource.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region ClientListViewXaml

    public static class ClientListViewXaml
    {
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientListView.xaml", UriKind.Relative);

        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientListView.xaml");

        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientListView.xaml"));

        /// <summary>
        /// Returned verbatim, so lookups must use this exact spelling.
        /// </summary>
        public static string itemTemplateSelectorKey => "itemTemplateSelector";
    }

    #endregion ClientListViewXaml
}
