/*
 * Supplies the one authorization this list-definitions module declares: the right to edit or
 * create shared lists, placed in the Administration group.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Setup.Impl
{
    /// <summary>
    /// Services provided by this module
    /// </summary>
    public class ListDefinitionsModuleServices : IListDefinitionsModuleServices, IAuthorizationCapable
    {
        public List<IAuthorizationObject> GetAuthorizations()
        {
            var list = new List<IAuthorizationObject>();

            // Starts from an object built for the module's name. Group, display name and
            // description are then filled in from localized resources.
            var authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForListDefinitionModule.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Administration;
            authorizationObject.Name = ResourcesBureauBase.Admin_Common_Lists;
            authorizationObject.Description = ResourcesBureauBase.Administrator_Can_Edit_And_Create_New_Common_Lists;
            // The key is a fixed string constant, so it stays the same in every language while the
            // display texts vary.
            authorizationObject.Key = ConstantsForListDefinitionModule.AuthEditOrCreateSharedLists;

            list.Add(authorizationObject);
            return list;
        }
    }
}
