/*
 * Serves the backup screen and its permission entry for the database administration module. The
 * constructor builds a child of the given Unity container and passes it to
 * UnityForDatabaseAdministration.Mgr.Decorate, so the view model is resolved from that child
 * rather than from the parent. ReturnDefaultView creates one view and view model on its first call
 * and returns the same view afterwards. GetAuthorizations builds a new one-entry list on every
 * call.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Services;
using Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Setup;
using Cyvevia.Bureau.Base.Services.BackupDatabase.ViewModels;
using Cyvevia.Bureau.Base.Services.BackupDatabase.Views;
using Cyvevia.Bureau.Base.Services.Authorization;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Services.Impl
{
    public class BackupDatabaseServices : IBackupDatabaseServices, IAuthorizationCapable
    {
        public BackupDatabaseServices(IUnityContainer parentContainer)
        {
            this.container = UnityForDatabaseAdministration.Mgr.Decorate(parentContainer.CreateChildContainer());
        }

        public object ReturnDefaultView()
        {
            EnsureDefaultIsInitiated();
            return this.defaultDatabaseView;
        }

        /// <summary>
        /// The null check on the view means the pair is created only once per instance. The view
        /// model comes from the decorated child container and is set as the view's DataContext, so
        /// the view's bindings reach it.
        /// </summary>
        private void EnsureDefaultIsInitiated()
        {
            if (this.defaultDatabaseView == null)
            {
                this.defaultDatabaseViewModel = container.Resolve<IBackupDatabaseVM>();
                this.defaultDatabaseView = new BackupDatabaseView { DataContext = this.defaultDatabaseViewModel };
            }
        }

        public List<IAuthorizationObject> GetAuthorizations()
        {
            var list = new List<IAuthorizationObject>();
            var backupDatabase = AuthorizationUtil.GetAuthorizationObject(ConstantsForDatabaseAdminModule.Name);
            backupDatabase.GroupName = AuthorizationGroupsEnum.Administration;
            backupDatabase.Name = Properties.ResourcesBureauBase.Backup_Database;
            backupDatabase.Description = Properties.ResourcesBureauBase.Administrator_Has_Right_To_Create_Backup_Of_Database;
            // The key is the shared AuthDatabaseBackup constant, which identifies this permission
            // to the authorization code.
            backupDatabase.Key = ConstantsForDatabaseAdminModule.AuthDatabaseBackup;
            list.Add(backupDatabase);
            return list;
        }

        private readonly IUnityContainer container;
        private BackupDatabaseView defaultDatabaseView;
        private IBackupDatabaseVM defaultDatabaseViewModel;
    }
}
