/*
 * Describes one authorization with settable module name, group from AuthorizationGroupsEnum, name,
 * description and key.
 */
using Cyvevia.Bureau.Base.Enums;
using Metadata = Cyvevia.Bureau.Base.Services.Authorization.Metadata;

namespace Cyvevia.Bureau.Base.Services.Authorization
{
    public interface IAuthorizationObject
    {
        string ModuleName { get; set; }
        AuthorizationGroupsEnum GroupName { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string Key { get; set; }
    }
}
