/*
 * Builds the time parameters used by the backup task.
 */
using Cyvevia.Bureau.Base.Services.DbConnection.Impl;

namespace Cyvevia.Bureau.TimeViewIntegration.Source.Tasks
{
    public interface IBureauTimeParametersForBackupTask
    {
        BureauTimeParametersObj Do();
    }
}
