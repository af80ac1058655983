/*
 * Builds the module's permission list: one authorization object in the Administration group, keyed
 * by AuthDatabaseBackup. It uses the same key and group as
 * BackupDatabaseServices.GetAuthorizations but takes its name and description from other resource
 * entries. A new list is created on every call.
 */
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Setup
{
    public class DatabaseAdminModuleServices : IDatabaseAdminModuleServices, IAuthorizationCapable
    {
        public System.Collections.Generic.List<IAuthorizationObject> GetAuthorizations()
        {
            var authorizations = new System.Collections.Generic.List<IAuthorizationObject>();

            var backupDatabase = AuthorizationUtil.GetAuthorizationObject(ConstantsForDatabaseAdminModule.Name);
            backupDatabase.GroupName = AuthorizationGroupsEnum.Administration;
            backupDatabase.Name = ResourcesBureauBase.Do_Backup_Of_Database;
            backupDatabase.Description = ResourcesBureauBase.Administrator_Has_The_Access_To_Do_Backup_Of_Database;
            backupDatabase.Key = ConstantsForDatabaseAdminModule.AuthDatabaseBackup;
            authorizations.Add(backupDatabase);
            return authorizations;
        }
    }
}
