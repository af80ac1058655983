using Cyvevia.Bureau.Base.Enums;

namespace Cyvevia.Bureau.Base.Services.Authorization.Impl
{
    /// <summary>
    /// One right a module publishes: its module, group, display name, description and key.
    /// </summary>
    public class AuthorizationObject : IAuthorizationObject
    {
        public string ModuleName { get; set; }
        public AuthorizationGroupsEnum GroupName { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Key { get; set; }
    }
}
