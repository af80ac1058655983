/*
 * Exposes the relative and absolute pack URIs of another XAML view in the same ClientModule
 * assembly, along with one resource key. Each property creates a new object on every read.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.CommunicationTab.Views.Metadata
{
    public static class ClientCommunicationTabViewXaml
    {
        /// <summary>
        /// The relative and absolute URIs below point to the same component path. Keep both strings
        /// in step if the view moves.
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/ClientCommunicationTabView.xaml", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/ClientCommunicationTabView.xaml");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/ClientCommunicationTabView.xaml"));
        /// <summary>
        /// This key has the same text as IconStyleKey in the communication list view's class. Each
        /// class returns its own literal, so editing one does not change the other.
        /// </summary>
        public static string IconStyleKey => "IconStyle";
    }
}
