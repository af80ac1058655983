/*
 * Registers one authorization for running the TimeView import: GetAuthorizations creates the
 * object through AuthorizationUtil from ConstantsForTimeViewImport.Name, then fills in group,
 * name, description and key.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.TimeViewImportModule.Services.Impl
{
    public class TimeViewImportServices :ITimeViewImportServices, IAuthorizationCapable
    {
        public List<IAuthorizationObject> GetAuthorizations()
        {
            var list = new List<IAuthorizationObject>();
            IAuthorizationObject prepareDataAuth = AuthorizationUtil.GetAuthorizationObject(ConstantsForTimeViewImport.Name);
            prepareDataAuth.GroupName = AuthorizationGroupsEnum.Administration;  
            prepareDataAuth.Name = ResourcesBureauBase.TimeViewImport_Do_Import;
            prepareDataAuth.Description = ResourcesBureauBase.TimeViewImport_Administrator_Has_Rights_To_Perform_Import;
            // The key is a fixed GUID string, so it stays the same across calls, unlike the
            // resource-backed name and description.
            prepareDataAuth.Key = ConstantsForTimeViewImport.AuthTimeViewImport;
            list.Add(prepareDataAuth);
            return list;
        }
        
    }
}
