using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.TimeViewModule.Services
{
    /// <summary>
    /// Publishes the BureauTime rights that the TimeView integration checks.
    /// </summary>
    public interface ITimeViewAuthorizationService : IAuthorizationCapable
    {
    }
}
