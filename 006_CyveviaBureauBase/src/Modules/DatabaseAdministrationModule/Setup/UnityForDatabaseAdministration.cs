/*
 * Supplies the Unity registrations for database administration as a UnityManager built from a
 * lambda that maps IBackupDatabaseVM to BackupDatabaseVM and IBackupDatabaseServices to
 * BackupDatabaseServices. BackupDatabaseServices hands its child container to Mgr.Decorate, and
 * its Resolve of IBackupDatabaseVM relies on the first mapping.
 */
using Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Services;
using Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Services.Impl;
using Cyvevia.Bureau.Base.Services.BackupDatabase.ViewModels;
using Cyvevia.Bureau.Base.Services.BackupDatabase.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Setup
{
    public static class UnityForDatabaseAdministration
    {
        public static UnityManager Mgr = new UnityManager(container =>
                                                          {
                                                              container.RegisterType<IBackupDatabaseVM, BackupDatabaseVM>();
                                                              container.RegisterType<IBackupDatabaseServices, BackupDatabaseServices>();
                                                          });
    }
}
