using System;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.DatabaseAdministrationModule.Views.Metadata
{
    /// <summary>
    /// Properties that give access to the Cyvevia.Bureau.Base/Modules/DatabaseAdministrationModule/Views/BackupDatabaseView.xaml file.
    /// </summary>
    public static class BackupDatabaseViewXaml
    {
        /// <summary>
        /// Relative URI to Cyvevia.Bureau.Base/Modules/DatabaseAdministrationModule/Views/BackupDatabaseView.xaml file.
        /// </summary>
        public static Uri RelativePackUri
        {
            // Relative pack URI for the backup view; the assembly segment must match the built
            // assembly name.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/DatabaseAdministrationModule/Views/BackupDatabaseView.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Absolute URI to Cyvevia.Bureau.Base/Modules/DatabaseAdministrationModule/Views/BackupDatabaseView.xaml file.
        /// </summary>
        public static Uri PackUri
        {
            // A new Uri is built on every read.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DatabaseAdministrationModule/Views/BackupDatabaseView.xaml"); }
        }
		
        /// <summary>
        /// BitmapImage instance for Cyvevia.Bureau.Base/Modules/DatabaseAdministrationModule/Views/BackupDatabaseView.xaml file.
        /// </summary>
        public static BitmapImage Source
        {
            // The target is a XAML file, so it cannot be decoded as an image.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DatabaseAdministrationModule/Views/BackupDatabaseView.xaml")); }
        }
    }
}
