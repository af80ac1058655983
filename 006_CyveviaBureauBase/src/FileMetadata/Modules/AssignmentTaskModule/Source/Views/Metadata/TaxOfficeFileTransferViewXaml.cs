using System;
using Cyvevia.Base;
using System.Windows;
using System.Windows.Media.Imaging;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.AssignmentTaskModule.Source.Views.Metadata
{
    /// <summary>
    /// Resource locations for TaxOfficeFileTransferView.xaml. This view exposes no resource keys.
    /// </summary>
    public static class TaxOfficeFileTransferViewXaml
    {
        #region File metadata
        /// <summary>
        /// Relative pack Uri for the associated UserControl.
        /// </summary>
        public static Uri RelativePackUri
        {
            // The path must match where the XAML is compiled as a resource, and must agree with
            // PackUri below.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/AssignmentTaskModule/Source/Views/TaxOfficeFileTransferView.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Absolute pack Uri for the associated UserControl.
        /// </summary>
        public static Uri PackUri
        {
            // Absolute pack form of the relative URI above; a change to one must be made to the
            // other.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/AssignmentTaskModule/Source/Views/TaxOfficeFileTransferView.xaml"); }
        }

        /// <summary>
        /// BitmapImage of the associated UserControl.
        /// </summary>
        public static BitmapImage Source
        {
            get { return new BitmapImage(PackUri); }
        }
        #endregion
    }
}
