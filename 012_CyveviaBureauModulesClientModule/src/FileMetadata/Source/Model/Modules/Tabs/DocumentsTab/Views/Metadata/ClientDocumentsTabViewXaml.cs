/*
 * Exposes the relative and absolute pack URIs of the documents tab XAML view in the ClientModule
 * assembly. The properties hold no state and create new objects on every read.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.DocumentsTab.Views.Metadata
{
    public static class ClientDocumentsTabViewXaml
    {
        /// <summary>
        /// The assembly name before ";component/" and the path after it must match where the view
        /// is actually built, or resolving the URI will fail.
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/DocumentsTab/Views/ClientDocumentsTabView.xaml", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/DocumentsTab/Views/ClientDocumentsTabView.xaml");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/DocumentsTab/Views/ClientDocumentsTabView.xaml"));
    }
}
