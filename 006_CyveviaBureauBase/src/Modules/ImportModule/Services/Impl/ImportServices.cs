/*
 * Exposes a single import permission to the authorization system. GetAuthorizations builds one
 * authorization object from the values in ConstantsForImport and returns it in a list.
 */
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Authorization;
using Microsoft.Practices.Unity;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.ImportModule.Services.Impl
{
    public class ImportServices : IImportServices,
        IAuthorizationCapable
    {
        private readonly IUnityContainer container;

        public ImportServices(IUnityContainer parentContainer)
        {
            container = parentContainer.CreateChildContainer();
        }

        #region AuthorizationCapable Members

        public List<IAuthorizationObject> GetAuthorizations()
        {
            var AuthModule = new List<IAuthorizationObject>();

            // The object is created from the localized import name, then its group, display name,
            // description and key are set. The fixed key from ConstantsForImport.AuthImport is
            // what identifies this permission.
            IAuthorizationObject mainImport = AuthorizationUtil.GetAuthorizationObject(ConstantsForImport.Name);
            mainImport.GroupName = AuthorizationGroupsEnum.Administration;
            mainImport.Name = ResourcesBureauBase.Do_Import;
            mainImport.Description =
                ResourcesBureauBase.Administrator_Has_Rights_To_Perform_Import;
            mainImport.Key = ConstantsForImport.AuthImport;
            AuthModule.Add(mainImport);

            return AuthModule;
        }

        #endregion
    }
}
