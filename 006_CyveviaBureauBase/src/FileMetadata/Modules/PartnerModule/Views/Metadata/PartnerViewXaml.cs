/*
 * Gives the relative and absolute pack URIs of PartnerView.xaml in Cyvevia.Bureau.Base, and a
 * BitmapImage built from the absolute URI. Each is constructed again on every read.
 */
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views.Metadata;
using Cyvevia.Bureau.Controls;
using System;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PartnerModule.Views.Metadata
{
    public static class PartnerViewXaml
    {
        #region Properties
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/PartnerView.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/PartnerView.xaml"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/PartnerView.xaml")); } }
        #endregion
    }
}
