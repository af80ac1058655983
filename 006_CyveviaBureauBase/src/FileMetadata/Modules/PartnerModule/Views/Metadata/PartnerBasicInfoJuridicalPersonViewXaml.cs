/*
 * Gives the relative and absolute pack URIs of PartnerBasicInfoJuridicalPersonView.xaml in
 * Cyvevia.Bureau.Base, and a BitmapImage built from the absolute URI. Each property creates a
 * fresh object per access.
 */
using Cyvevia.Bureau.Base.Modules.PersonModule.Views;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views.Metadata;
using Cyvevia.Bureau.Controls;
using Cyvevia.Bureau.Controls.Common;
using System;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PartnerModule.Views.Metadata
{
    public static class PartnerBasicInfoJuridicalPersonViewXaml
    {
        #region Properties
        /// <summary>
        /// The Relative kind keeps this Uri unresolved, so it only becomes a full location when
        /// combined with a base. PackUri already includes the application authority.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/PartnerBasicInfoJuridicalPersonView.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/PartnerBasicInfoJuridicalPersonView.xaml"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/PartnerBasicInfoJuridicalPersonView.xaml")); } }
        #endregion
    }
}
