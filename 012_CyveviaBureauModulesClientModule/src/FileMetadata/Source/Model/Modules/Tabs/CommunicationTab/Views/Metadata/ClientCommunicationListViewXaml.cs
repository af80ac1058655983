/*
 * Exposes fixed pack URIs for one XAML view inside the Cyvevia.Bureau.Modules.ClientModule
 * assembly, plus the string keys of resources named in that view. Nothing is cached: each property
 * builds its Uri or string on every read.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.CommunicationTab.Views.Metadata
{
    public static class ClientCommunicationListViewXaml
    {
        /// <summary>
        /// Relative pack URI: the leading slash resolves against the application's pack root, and
        /// the text before ";component/" names the assembly that holds the resource.
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/ClientCommunicationListView.xaml", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/ClientCommunicationListView.xaml");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/ClientCommunicationListView.xaml"));
        /// <summary>
        /// These are resource keys returned as plain strings. A WPF resource lookup by key must
        /// match exactly, case included, so commTypeTemplateSelectorKey keeps its lowercase start.
        /// </summary>
        public static string IconStyleKey => "IconStyle";
        public static string CommunicationButtonTemplateKey => "CommunicationButtonTemplate";
        public static string OutlookMailButtonTemplateKey => "OutlookMailButtonTemplate";
        public static string commTypeTemplateSelectorKey => "commTypeTemplateSelector";
        public static string DeleteButtonTemplateKey => "DeleteButtonTemplate";
        public static string AttachFileTemplateKey => "AttachFileTemplate";
        public static string EmailSentOrGetButtonTemplateKey => "EmailSentOrGetButtonTemplate";
    }
}
