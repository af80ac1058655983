using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.ImportModule.Services
{
    /// <summary>
    /// The import module's services: it publishes the import right.
    /// </summary>
    public interface IImportServices : IAuthorizationCapable
    {
    }
}
