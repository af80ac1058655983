using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.LabelPrinting.View.Metadata
{
    /// <summary>
    /// Provides compile-time safe meta data for a resources in the PrintLabelsView.
    /// </summary>
    public static class PrintLabelsViewXaml
    {
        /// <summary>
        /// Creates a relative URI to the PrintLabelsView file resource.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                // This must name the same file as PackUri and Source below.
                return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/LabelPrinting/View/PrintLabelsView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Creates an absolute URI to the PrintLabelsView file resource.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/LabelPrinting/View/PrintLabelsView.xaml");
            }
        }

        /// <summary>
        /// Creates a BitmapImage for the PrintLabelsView file resource.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/LabelPrinting/View/PrintLabelsView.xaml"));
            }
        }
    }
}
