using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Views.Metadata
{
    /// <summary>
    /// Provides compile-time safe meta data for a resources in the CurrentMomentStatusSelectionView.
    /// </summary>
    public static class CurrentMomentStatusSelectionViewXaml
    {
        /// <summary>
        /// Creates a relative URI to the CurrentMomentStatusSelectionView file resource.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                // The assembly name and folder path in this URI must follow the project layout.
                // Moving or renaming the XAML file breaks the lookup at run time.
                return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Common/CurrentOperationStatusSelector/Views/CurrentMomentStatusSelectionView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Creates an absolute URI to the CurrentMomentStatusSelectionView file resource.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Common/CurrentOperationStatusSelector/Views/CurrentMomentStatusSelectionView.xaml");
            }
        }

        /// <summary>
        /// Creates a BitmapImage for the CurrentMomentStatusSelectionView file resource.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                // This loads the same pack resource as PackUri; it is created anew on every read.
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Common/CurrentOperationStatusSelector/Views/CurrentMomentStatusSelectionView.xaml"));
            }
        }
    }
}
