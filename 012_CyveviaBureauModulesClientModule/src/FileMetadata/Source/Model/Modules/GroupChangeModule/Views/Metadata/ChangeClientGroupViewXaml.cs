using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Views.Metadata
{
    /// <summary>
    /// Provides compile-time safe meta data for a resources in the ChangeClientGroupView.
    /// </summary>
    public static class ChangeClientGroupViewXaml
    {
        /// <summary>
        /// Creates a relative URI to the ChangeClientGroupView file resource.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                // The path must match the folder of ChangeClientGroupView.xaml inside the
                // assembly. Moving the file requires updating all three URIs here.
                return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Views/ChangeClientGroupView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Creates an absolute URI to the ChangeClientGroupView file resource.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Views/ChangeClientGroupView.xaml");
            }
        }

        /// <summary>
        /// Creates a BitmapImage for the ChangeClientGroupView file resource.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Views/ChangeClientGroupView.xaml"));
            }
        }
        
        /// <summary>
        /// Provides access to the resource with x:Key="defaultMargin".
        /// </summary>
        public static string defaultMarginKey
        {
            get
            {
                // These key strings must equal the x:Key values in ChangeClientGroupView.xaml
                // exactly, case included.
                return "defaultMargin";
            }
        }

        /// <summary>
        /// Provides access to the resource with x:Key="groupChangeManagerSelector".
        /// </summary>
        public static string groupChangeManagerSelectorKey
        {
            get
            {
                return "groupChangeManagerSelector";
            }
        }
    }
}
