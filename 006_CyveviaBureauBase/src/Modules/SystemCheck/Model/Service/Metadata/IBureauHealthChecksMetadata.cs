/*
 * Ten constants, one per IBureauHealthChecks method, in the interface's own order, with values
 * equal to the method names.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Service.Metadata
{
    public static class IBureauHealthChecksMetadata
    {
        /// <summary>
        /// Shares its value with BureauHealthChecksMetadata.DatabaseExistsAndCanBeConnected, since
        /// both constants hold their identifier as text; the same holds for the other nine.
        /// </summary>
        public const string DatabaseExistsAndCanBeConnected = "DatabaseExistsAndCanBeConnected";
        public const string CanReadFromDatabase = "CanReadFromDatabase";
        public const string RepositoryExists = "RepositoryExists";
        public const string RepositoryFileAccess = "RepositoryFileAccess";
        public const string RegistryKeyIsBureauUsedExists = "RegistryKeyIsBureauUsedExists";
        public const string RegistryKeyIsBureauUsedIsActive = "RegistryKeyIsBureauUsedIsActive";
        public const string NoUsersAreConnectedToDatabase = "NoUsersAreConnectedToDatabase";
        public const string KlientIsInstalled = "KlientIsInstalled";
        public const string KlientDatabasePathIsOk = "KlientDatabasePathIsOk";
        public const string HealthReportIsInstalled = "HealthReportIsInstalled";
    }
}
