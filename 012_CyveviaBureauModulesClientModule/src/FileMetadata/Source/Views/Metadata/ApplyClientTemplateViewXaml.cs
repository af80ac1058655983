/*
 * Gives the location of the ApplyClientTemplateView XAML in the ClientModule assembly as a
 * relative and an absolute WPF pack URI, plus one key string used with that view.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    public static class ApplyClientTemplateViewXaml
    {
        /// <summary>
        /// The leading slash and ";component" mark a resource path inside the named assembly; WPF
        /// resolves the relative form against the application's pack base.
        /// </summary>
        public static Uri RelativePackUri
        {
            get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ApplyClientTemplateView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ApplyClientTemplateView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ApplyClientTemplateView.xaml", UriKind.Absolute)); }
        }

        /// <summary>
        /// Returns the same literal on every read; since it is not a compile-time constant, it
        /// cannot be used in attributes or switch labels.
        /// </summary>
        public static string clientTemplateeditorTemplateSelectorKey
        {
            get { return "clientTemplateeditorTemplateSelector"; }
        }
    }
}
