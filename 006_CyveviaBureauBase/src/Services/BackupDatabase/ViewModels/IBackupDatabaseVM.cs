/*
 * Backup view model with write-only time parameters and a settable anonymization switch.
 */
using Cyvevia.Bureau.Base.Services.DbConnection.Impl;

namespace Cyvevia.Bureau.Base.Services.BackupDatabase.ViewModels
{
    public interface IBackupDatabaseVM
    {
        BureauTimeParametersObj BureauTimeParameters { set; }
        bool AnonymizationEnabled { get; set; }
    }
}
