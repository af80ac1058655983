/*
 * Holds the three version names as constants equal to their identifiers, each with a Path property
 * that builds a new single-step PropertyPath on every read. The B suffix is part of each value.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels.Metadata
{
    public static class IServerConverterVMMetadata
    {
        public const string BureauVersionInDatabaseB = "BureauVersionInDatabaseB";
        public static PropertyPath BureauVersionInDatabaseBPath => new PropertyPath(BureauVersionInDatabaseB);

        public const string BureauVersionNameInLicenseFileB = "BureauVersionNameInLicenseFileB";
        public static PropertyPath BureauVersionNameInLicenseFileBPath => new PropertyPath(BureauVersionNameInLicenseFileB);

        public const string BureauVersionNrInLicenseFileB = "BureauVersionNrInLicenseFileB";
        public static PropertyPath BureauVersionNrInLicenseFileBPath => new PropertyPath(BureauVersionNrInLicenseFileB);

        /// <summary>
        /// Init is text only, with no path form.
        /// </summary>
        public const string Init = "Init";
    }
}
