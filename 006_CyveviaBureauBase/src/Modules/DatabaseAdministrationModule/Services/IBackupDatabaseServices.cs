/*
 * Backup service contract: an authorization-capable service whose one method returns its default
 * view as object.
 */
using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Services
{
    public interface IBackupDatabaseServices : IAuthorizationCapable
    {
        object ReturnDefaultView();
    }
}
