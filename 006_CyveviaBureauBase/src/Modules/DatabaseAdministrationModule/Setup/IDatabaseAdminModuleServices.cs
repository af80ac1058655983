using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Setup
{
    /// <summary>
    /// The database administration module's services: it publishes the backup right.
    /// </summary>
    public interface IDatabaseAdminModuleServices : IAuthorizationCapable
    {
    }
}
