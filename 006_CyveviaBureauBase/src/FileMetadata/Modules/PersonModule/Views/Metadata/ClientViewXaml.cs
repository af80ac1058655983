/*
 * Holds the ClientView XAML location in the Cyvevia.Bureau.Base assembly as a relative pack URI,
 * an absolute pack URI and a BitmapImage. The three getters repeat one path literal and build a
 * new object on each call.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonModule.Views.Metadata
{
    public static class ClientViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                // UriKind.Relative leaves the leading-slash path unresolved, so whatever consumes
                // it must combine it with a base such as the application's pack root.
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/ClientView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/ClientView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(
                    new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/ClientView.xaml"));
            }
        }
    }
}
