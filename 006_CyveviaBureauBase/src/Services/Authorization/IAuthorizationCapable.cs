/*
 * Contract for types that list their authorizations as IAuthorizationObject entries.
 */
using System.Collections.Generic;
using Metadata = Cyvevia.Bureau.Base.Services.Authorization.Metadata;

namespace Cyvevia.Bureau.Base.Services.Authorization
{
    public interface IAuthorizationCapable
    {
        List<IAuthorizationObject> GetAuthorizations();
    }
}
