/*
 * Gives the ListOfNjBureauClients XAML resource of the Cyvevia.Bureau.Base assembly three ways: a
 * relative pack URI, an absolute pack URI and a BitmapImage, each a new object on every read.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Services.Outlook.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.Imaging;

    public static class ListOfNjBureauClientsXaml
    {
        /// <summary>
        /// The path under component/ does not follow this class's namespace; keep all three strings
        /// equal if the XAML is moved or renamed.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Bureau.Base;component/Services/Outlook/Views/ListOfNjBureauClients.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/Services/Outlook/Views/ListOfNjBureauClients.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/Services/Outlook/Views/ListOfNjBureauClients.xaml")); } }
    }
}
