/*
 * Ten constants matching the ten IBureauHealthChecks method names, listed in a different order;
 * order among constants carries no meaning, so callers see the same values either way.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Service.Impl.Metadata
{
    public static class BureauHealthChecksMetadata
    {
        /// <summary>
        /// Each value equals its identifier, so RepositoryExists here and in
        /// IBureauHealthChecksMetadata hold the same text.
        /// </summary>
        public const string RepositoryExists = "RepositoryExists";
        public const string RepositoryFileAccess = "RepositoryFileAccess";
        public const string RegistryKeyIsBureauUsedExists = "RegistryKeyIsBureauUsedExists";
        public const string RegistryKeyIsBureauUsedIsActive = "RegistryKeyIsBureauUsedIsActive";
        public const string CanReadFromDatabase = "CanReadFromDatabase";
        public const string DatabaseExistsAndCanBeConnected = "DatabaseExistsAndCanBeConnected";
        public const string NoUsersAreConnectedToDatabase = "NoUsersAreConnectedToDatabase";
        public const string KlientIsInstalled = "KlientIsInstalled";
        public const string KlientDatabasePathIsOk = "KlientDatabasePathIsOk";
        public const string HealthReportIsInstalled = "HealthReportIsInstalled";
    }
}
