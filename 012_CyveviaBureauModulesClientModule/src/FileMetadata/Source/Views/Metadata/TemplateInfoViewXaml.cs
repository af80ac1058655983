/*
 * Provides the template info view XAML location as a relative pack URI, an absolute pack URI and a
 * BitmapImage from the absolute one, all rebuilt on each read.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region TemplateInfoViewXaml

    public static class TemplateInfoViewXaml
    {
        /// <summary>
        /// UriKind.Relative lets the Uri constructor accept a path with no scheme.
        /// </summary>
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/TemplateInfoView.xaml", UriKind.Relative);

        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/TemplateInfoView.xaml");

        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/TemplateInfoView.xaml"));
    }

    #endregion TemplateInfoViewXaml
}
