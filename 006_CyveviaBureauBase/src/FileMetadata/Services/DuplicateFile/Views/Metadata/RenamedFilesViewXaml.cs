/*
 * Locates RenamedFilesView.xaml under Services/DuplicateFile/Views in the Cyvevia.Bureau.Base
 * assembly as relative and absolute pack Uris, and offers Source, a BitmapImage built from the
 * absolute Uri each time it is read.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Services.DuplicateFile.Views.Metadata
{
    public static class RenamedFilesViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Services/DuplicateFile/Views/RenamedFilesView.xaml", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/DuplicateFile/Views/RenamedFilesView.xaml"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/DuplicateFile/Views/RenamedFilesView.xaml")); } }
    }
}
