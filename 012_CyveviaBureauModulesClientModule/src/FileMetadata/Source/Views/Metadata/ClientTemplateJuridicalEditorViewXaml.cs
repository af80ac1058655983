/*
 * Exposes where the juridical client template editor XAML lives in the ClientModule assembly, as
 * relative and absolute pack URIs, and a BitmapImage wrapping the absolute URI.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region ClientTemplateJuridicalEditorViewXaml

    public static class ClientTemplateJuridicalEditorViewXaml
    {
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientTemplateJuridicalEditorView.xaml", UriKind.Relative);

        /// <summary>
        /// In the pack URI scheme, the commas in application:,,, stand for the escaped slashes of
        /// the application authority.
        /// </summary>
        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientTemplateJuridicalEditorView.xaml");

        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ClientTemplateJuridicalEditorView.xaml"));
    }

    #endregion ClientTemplateJuridicalEditorViewXaml
}
