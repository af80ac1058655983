using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.LabelPrinting.View.Metadata
{
    /// <summary>
    /// Provides compile-time safe meta data for a resources in the AddressLabelsPage3x7.
    /// </summary>
    public static class AddressLabelsPage3x7Xaml
    {
        /// <summary>
        /// Creates a relative URI to the AddressLabelsPage3x7 file resource.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                // The path must match where AddressLabelsPage3x7.xaml sits in the assembly.
                return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/LabelPrinting/View/AddressLabelsPage3x7.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Creates an absolute URI to the AddressLabelsPage3x7 file resource.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/LabelPrinting/View/AddressLabelsPage3x7.xaml");
            }
        }

        /// <summary>
        /// Creates a BitmapImage for the AddressLabelsPage3x7 file resource.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/LabelPrinting/View/AddressLabelsPage3x7.xaml"));
            }
        }
        
        /// <summary>
        /// Provides access to the Style with x:Key="BodyText".
        /// </summary>
        public static string BodyTextKey
        {
            get
            {
                // This must equal the Style's x:Key in AddressLabelsPage3x7.xaml. The lookup is by
                // exact string.
                return "BodyText";
            }
        }
    }
}
