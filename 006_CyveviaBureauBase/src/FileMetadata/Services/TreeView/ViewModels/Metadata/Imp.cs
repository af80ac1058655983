/*
 * Gives the pack location of the Imp resource under Services/TreeView/ViewModels in the
 * Cyvevia.Bureau.Base assembly as relative and absolute URIs and as a BitmapImage. Each result is
 * built anew on every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.FileMetadata.Services.TreeView.ViewModels.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    public static class Imp
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Services/TreeView/ViewModels/Imp", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/TreeView/ViewModels/Imp"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/TreeView/ViewModels/Imp")); } }
    }
}
#pragma warning restore 1591
