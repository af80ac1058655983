using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Setup
{
    /// <summary>
    /// The list definitions module's services: it publishes the right to edit shared lists.
    /// </summary>
    public interface IListDefinitionsModuleServices : IAuthorizationCapable
    {
    }
}
