/*
 * Gives the relative and absolute pack URIs of AddPartnerCompanyBasicDataView.xaml in
 * Cyvevia.Bureau.Base, and a BitmapImage built from the absolute one. Each getter returns a newly
 * built object, so callers may change what they receive without affecting later reads.
 */
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views.Metadata;
using Cyvevia.Bureau.Controls;
using System;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PartnerModule.Views.Metadata
{
    public static class AddPartnerCompanyBasicDataViewXaml
    {
        #region Properties
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/AddPartnerCompanyBasicDataView.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/AddPartnerCompanyBasicDataView.xaml"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/AddPartnerCompanyBasicDataView.xaml")); } }
        #endregion
    }
}
