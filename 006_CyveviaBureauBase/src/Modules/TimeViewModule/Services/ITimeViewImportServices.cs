using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.TimeViewModule.Services
{
    /// <summary>
    /// The TimeView import's services: it publishes the import right.
    /// </summary>
    public interface ITimeViewImportServices : IAuthorizationCapable
    {
    }
}
