using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Authorization.Impl
{
    /// <summary>
    /// A person's authorization keys are the tags of the AuthorizationKeys rows of the person's
    /// access level; a person without an access level has none.
    /// </summary>
    public class AuthorizationKeysService : IAuthorizationKeysService
    {
        private readonly IUnityContainer container;

        public AuthorizationKeysService(IUnityContainer container)
        {
            this.container = container;
        }

        public HashSet<string> GetUserAuthorizationKeys(int personId)
        {
            using (var context = this.container.Resolve<IBureauDbContext>())
            {
                var accessLevelFk = context.People.Where(x => x.Id == personId).Select(x => x.AccessLevelFk).FirstOrDefault();
                return new HashSet<string>(context.AuthorizationKeys.Where(x => x.AccessLevelFk == accessLevelFk).Select(x => x.Tag));
            }
        }
    }
}
