using System;
using System.ComponentModel;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Setup;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Setup.Impl;
using Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Services;
using Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Services.Impl;
using Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Setup;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services.Impl;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Setup;
using Cyvevia.Bureau.Modules.ClientModule.Setup.Impl;
using Cyvevia.Bureau.Modules.TimeReportingModule.Setup;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The members that open a module's view: each goes to that module's own services class, built
    /// once on the root container (BuildModuleServices, called by App before the buttons are
    /// registered). The Open* members return the view; App's buttons and menu items show it.
    /// </summary>
    public partial class AppServices
    {
        internal IClientModuleServices ClientModule { get; private set; }
        internal ITimeReportingModuleServices TimeReportingModule { get; private set; }
        internal IBackupDatabaseServices BackupDatabaseModule { get; private set; }
        internal IAssignmentTaskService AssignmentTaskModule { get; private set; }
        internal IUpdateModuleServices UpdateModule { get; private set; }

        internal void BuildModuleServices(Func<INotifyPropertyChanged> getSystemFilter)
        {
            ClientModule = new ClientModuleServices(container, getSystemFilter);
            TimeReportingModule = new TimeReportingModuleServices(container);
            BackupDatabaseModule = new BackupDatabaseServices(container);
            AssignmentTaskModule = new AssignmentTaskService(container);
            UpdateModule = new UpdateModuleServices(container);
        }

        /// <summary>
        /// The modules' entry points, each with the caption its module names and behind the right
        /// it publishes: the client list and the assignment tasks for every user, time reporting
        /// and the database backup (button and menu item) only with their rights.
        /// </summary>
        internal void RegisterEntryPoints()
        {
            appWin.RegisterButton(ResourcesBureauBase.Client, null, OpenClientList);
            appWin.RegisterButton(ResourcesBureauBase.AssignmentTask, null, OpenClientAssignmentTaskList);
            if (CheckAuthorization(ConstantsForTimeReportingModule.AuthTimeReporting))
            {
                appWin.RegisterButton(ConstantsForTimeReportingModule.Name, null, OpenTimeReporting);
            }
            if (CheckAuthorization(ConstantsForDatabaseAdminModule.AuthDatabaseBackup))
            {
                appWin.RegisterButton(ResourcesBureauBase.Databasebackup, null, OpenBackupDatabase);
                appWin.RegisterMenuItem(null, ResourcesBureauBase.Backup_Database, OpenBackupDatabase, ResourcesBureauBase.Databasebackup);
            }
        }

        public object OpenClientList()
        {
            return ClientModule.ReturnDefaultView();
        }

        public void OpenClientDetailTab(int clientId)
        {
            ShowWhenFound(ClientModule.OpenClientDetailTab(clientId, true));
        }

        public void OpenNewClientFromSubjectId(int id)
        {
            ShowWhenFound(ClientModule.OpenNewClientDetailTab(id, true));
        }

        public void OpenNewClientDetailsTab(int personTypeId, string ssn)
        {
            ShowWhenFound(ClientModule.OpenNewClientDetailsTab(personTypeId, ssn));
        }

        public void ShowClientList(int id)
        {
            ShowAsMainContent(ClientModule.ShowClientList(id));
        }

        public void ShowNewClientCommunicationDialog(int id, string note, CommunicationTypeEnum typeEnum)
        {
            ClientModule.ShowNewClientCommunicationDialog(id, note, typeEnum);
        }

        public void ShowNewActivityDialog(int id, string note)
        {
            ClientModule.ShowNewActivityDialog(id, note);
        }

        public object OpenTimeReporting()
        {
            return TimeReportingModule.ReturnDefaultView();
        }

        public object OpenBackupDatabase()
        {
            return BackupDatabaseModule.ReturnDefaultView();
        }

        public object OpenClientAssignmentTaskList()
        {
            return AssignmentTaskModule.ReturnDefaultView();
        }

        public object OpenNewVersionView(BureauVersion bureauVersion)
        {
            return UpdateModule.ReturnDefaultView(bureauVersion);
        }

        /// <summary>The client module answers null when the client or subject is not found (and has said so).</summary>
        private void ShowWhenFound(object view)
        {
            if (view != null)
            {
                ShowAsMainContent(view);
            }
        }
    }
}
