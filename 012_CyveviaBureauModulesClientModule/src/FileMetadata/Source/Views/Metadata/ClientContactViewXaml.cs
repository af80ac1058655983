/*
 * Gives the pack URIs of the client contact XAML view in the ClientModule assembly, in relative
 * and absolute form, and a BitmapImage built from the absolute one.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region ClientContactViewXaml

    public static class ClientContactViewXaml
    {
        /// <summary>
        /// Built fresh on each read, so callers never share one Uri instance.
        /// </summary>
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientContactView.xaml", UriKind.Relative);

        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientContactView.xaml");

        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientContactView.xaml"));
    }

    #endregion ClientContactViewXaml
}
