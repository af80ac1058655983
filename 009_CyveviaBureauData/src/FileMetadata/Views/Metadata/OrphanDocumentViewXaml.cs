using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Data.FileMetadata.Views.Metadata
{
    /// <summary>
    /// Defines cached Uri:s and wrappers around BitmapImage for accessing the OrphanDocumentView.xaml resource file.
    /// <remarks>
    /// This file is generated, any changes done here will be automatically replaced on next build
    /// </remarks>
    /// </summary>
    public static class OrphanDocumentViewXaml
    {
        /// <summary>
        /// Get a relative Uri to the OrphanDocumentView.xaml resource file.
        /// </summary>
        public static Uri RelativePackUri
        {
            // A new Uri is created per read. The relative form needs a base to resolve against.
            get
            {
                // The assembly name and the "Views" folder are encoded in the string. Moving or
                // renaming the XAML requires updating it.
                return new Uri("/Cyvevia.Bureau.Data;component/Views/OrphanDocumentView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Get a absolute Uri to the OrphanDocumentView.xaml resource file.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                // This is the absolute pack form under the application authority. It resolves
                // without a base Uri.
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/Views/OrphanDocumentView.xaml");
            }
        }
        
        /// <summary>
        /// Get a BitmapImage for the OrphanDocumentView.xaml resource file.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                // This is built from the same absolute Uri as PackUri, with a new instance per
                // read.
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/Views/OrphanDocumentView.xaml"));
            }
        }
    }
}
