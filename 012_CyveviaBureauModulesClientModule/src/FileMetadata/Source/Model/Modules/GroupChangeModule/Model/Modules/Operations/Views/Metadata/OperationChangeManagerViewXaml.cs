using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Views.Metadata
{
    /// <summary>
    /// Provides compile-time safe meta data for a resources in the OperationChangeManagerView.
    /// </summary>
    public static class OperationChangeManagerViewXaml
    {
        /// <summary>
        /// Creates a relative URI to the OperationChangeManagerView file resource.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                // The relative form resolves against the application's base pack URI. It must name
                // the same file as PackUri below.
                return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Views/OperationChangeManagerView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Creates an absolute URI to the OperationChangeManagerView file resource.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Views/OperationChangeManagerView.xaml");
            }
        }

        /// <summary>
        /// Creates a BitmapImage for the OperationChangeManagerView file resource.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Views/OperationChangeManagerView.xaml"));
            }
        }
        
        /// <summary>
        /// Provides access to the resource with x:Key="operationChangeTaskTemplateSelector".
        /// </summary>
        public static string operationChangeTaskTemplateSelectorKey
        {
            get
            {
                // This must equal the x:Key in the view's XAML, case included. Otherwise the
                // resource lookup finds nothing and throws or returns null, depending on the
                // lookup call used.
                return "operationChangeTaskTemplateSelector";
            }
        }
    }
}
