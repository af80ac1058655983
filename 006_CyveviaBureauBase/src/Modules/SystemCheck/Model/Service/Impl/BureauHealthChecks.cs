using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks;
using Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Tasks.Registry;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Service.Impl {
    /// <summary>
    /// The installation health checks; each writes its reason for failure into errorMessage.
    /// </summary>
    public class BureauHealthChecks : IBureauHealthChecks {
        /// <summary>
        /// The same name is used for the registry read and in the failure messages.
        /// </summary>
        private const string IsBureauUsedValueName = "IsBureauUsed";

        public bool DatabaseExistsAndCanBeConnected(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            // Cleared first so that a message from an earlier failed run does not stay when this
            // check passes.
            errorMessage.Value = string.Empty;
            try {
                // Opening and at once disposing the connection proves the server is reachable and
                // the login is accepted. Any exception, a bad connection string included, becomes
                // false with its message appended.
                using (var connection = new SqlConnection(sc.Resolve<IGetConnectionStringFromRegistryTask>().Do())) {
                    connection.Open();
                }
                return true;
            }
            catch (Exception ex) {
                errorMessage.Value = $"{ResourcesBureauBase.Cannot_Connect_To_Database} {ex.Message}";
                return false;
            }
        }

        public bool CanReadFromDatabase(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            errorMessage.Value = string.Empty;
            try {
                using (var connection = new SqlConnection(sc.Resolve<IGetConnectionStringFromRegistryTask>().Do()))
                using (var command = new SqlCommand("SELECT HAS_PERMS_BY_NAME(DB_NAME(), 'DATABASE', 'SELECT')", connection)) {
                    connection.Open();
                    var result = command.ExecuteScalar();
                    // A NULL result comes back as DBNull and fails the int test, so it is reported
                    // as missing read permission.
                    if (result is int && (int)result == 1) {
                        return true;
                    }
                    errorMessage.Value = "Användaren saknar läsbehörighet i Byrådatabasen.";
                    return false;
                }
            }
            catch (Exception ex) {
                errorMessage.Value = $"{ResourcesBureauBase.Cannot_Connect_To_Database} {ex.Message}";
                return false;
            }
        }

        public bool RepositoryExists(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            return sc.Resolve<ITestRepositoryExistsTask>().Do(errorMessage);
        }

        public bool RepositoryFileAccess(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            return sc.Resolve<ITestRepositoryFileAccessTask>().Do(errorMessage);
        }

        public bool RegistryKeyIsBureauUsedExists(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            errorMessage.Value = string.Empty;
            // A value that exists but is 0 or empty still passes here; whether it is active is the
            // next check.
            if (ReadIsBureauUsed(sc) == null) {
                errorMessage.Value = $"Registervärdet {IsBureauUsedValueName} saknas.";
                return false;
            }
            return true;
        }

        public bool RegistryKeyIsBureauUsedIsActive(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            errorMessage.Value = string.Empty;
            var value = ReadIsBureauUsed(sc);
            // The value is compared as trimmed text, so DWORD 1 and the string " 1" both pass. 0,
            // "true" or any other value fails.
            if (value == null || value.ToString().Trim() != "1") {
                errorMessage.Value = $"Registervärdet {IsBureauUsedValueName} är inte aktivt.";
                return false;
            }
            return true;
        }

        public bool NoUsersAreConnectedToDatabase(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            errorMessage.Value = string.Empty;
            var users = GetActiveDatabaseUsersTask.GetLoggedInUsers();
            // A null list is reported as a connection failure; only an empty list passes.
            if (users == null) {
                errorMessage.Value = ResourcesBureauBase.Cannot_Connect_To_Database;
                return false;
            }
            if (users.Any()) {
                // The names are joined with commas, e.g. "A, B".
                errorMessage.Value = "Anslutna användare: " + string.Join(", ", users);
                return false;
            }
            return true;
        }

        public bool KlientIsInstalled(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            errorMessage.Value = string.Empty;
            var exePath = sc.Resolve<IGetKlientExePathFromRegistryTask>().Do();
            if (string.IsNullOrEmpty(exePath) || !File.Exists(exePath)) {
                // TrimEnd drops the trailing space when exePath is null or empty.
                errorMessage.Value = $"Klient är inte installerad. {exePath}".TrimEnd();
                return false;
            }
            return true;
        }

        public bool KlientDatabasePathIsOk(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            errorMessage.Value = string.Empty;
            var dbPath = sc.Resolve<IGetKlientDbPathFromRegistryTask>().Do();
            // The path must be an existing directory; a path to a file fails.
            if (string.IsNullOrEmpty(dbPath) || !Directory.Exists(dbPath)) {
                errorMessage.Value = $"Sökvägen till Klients databas finns inte. {dbPath}".TrimEnd();
                return false;
            }
            return true;
        }

        public bool HealthReportIsInstalled(ISetupConfigurator sc, IBoundProperty<string> errorMessage) {
            errorMessage.Value = string.Empty;
            if (!sc.Resolve<IIsNjHealthReportInstalled>().Do()) {
                errorMessage.Value = "Hälsorapporten är inte installerad.";
                return false;
            }
            return true;
        }

        private static object ReadIsBureauUsed(ISetupConfigurator sc) {
            // A missing key gives null and is handled the same as a missing value. Using a null
            // key is allowed.
            using (var key = sc.Resolve<IReadWkRegisterKeysAndValuesTask>().GetLocalMachineBureauRegisterKey()) {
                return key?.GetValue(IsBureauUsedValueName);
            }
        }
    }
}
