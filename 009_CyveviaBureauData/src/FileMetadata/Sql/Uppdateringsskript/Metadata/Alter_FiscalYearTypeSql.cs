using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Data.FileMetadata.Sql.Uppdateringsskript.Metadata
{
    /// <summary>
    /// Defines cached Uri:s and wrappers around BitmapImage for accessing the Alter_FiscalYearType.sql resource file.
    /// <remarks>
    /// This file is generated, any changes done here will be automatically replaced on next build
    /// </remarks>
    /// </summary>
    public static class Alter_FiscalYearTypeSql
    {
        /// <summary>
        /// Get a relative Uri to the Alter_FiscalYearType.sql resource file.
        /// </summary>
        public static Uri RelativePackUri
        {
            // A new Uri is created on every read. The relative form only resolves once a base pack
            // location is supplied.
            get
            {
                // The leading "/" and the ";component" segment address the resource inside the
                // named assembly. A change to the assembly name or the folder layout must be
                // reflected here.
                return new Uri("/Cyvevia.Bureau.Data;component/Sql/Uppdateringsskript/Alter_FiscalYearType.sql", UriKind.Relative);
            }
        }

        /// <summary>
        /// Get a absolute Uri to the Alter_FiscalYearType.sql resource file.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                // The absolute form fixes the application pack authority, so it resolves without a
                // base Uri.
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/Sql/Uppdateringsskript/Alter_FiscalYearType.sql");
            }
        }
        
        /// <summary>
        /// Get a BitmapImage for the Alter_FiscalYearType.sql resource file.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                // The BitmapImage is created per read from the same absolute Uri as PackUri.
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/Sql/Uppdateringsskript/Alter_FiscalYearType.sql"));
            }
        }
    }
}
