/*
 * Supplies the grid tab view's XAML location in the ClientModule assembly as a relative pack URI,
 * an absolute pack URI under the application authority, and a BitmapImage from the latter.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region ClientListUpperTabGridViewXaml

    public static class ClientListUpperTabGridViewXaml
    {
        /// <summary>
        /// Relative form, marked UriKind.Relative so no scheme is required.
        /// </summary>
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientListUpperTabGridView.xaml", UriKind.Relative);

        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientListUpperTabGridView.xaml");

        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientListUpperTabGridView.xaml"));
    }

    #endregion ClientListUpperTabGridViewXaml
}
