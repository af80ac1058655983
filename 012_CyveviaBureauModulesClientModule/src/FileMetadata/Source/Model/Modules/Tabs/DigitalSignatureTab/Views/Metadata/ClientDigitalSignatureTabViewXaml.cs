/*
 * Exposes the relative and absolute pack URIs of a XAML view in the digital signature tab of the
 * ClientModule assembly. Each property builds a fresh Uri on every read.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.DigitalSignatureTab.Views.Metadata
{
    public static class ClientDigitalSignatureTabViewXaml
    {
        /// <summary>
        /// The relative URI resolves against the application's pack root. The absolute one on the
        /// next line spells out the full pack authority, and both must name the same component
        /// path.
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/DigitalSignatureTab/Views/ClientDigitalSignatureTabView.xaml", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/DigitalSignatureTab/Views/ClientDigitalSignatureTabView.xaml");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/DigitalSignatureTab/Views/ClientDigitalSignatureTabView.xaml"));
    }
}
