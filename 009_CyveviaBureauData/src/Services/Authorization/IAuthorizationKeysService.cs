/*
 * Declares a lookup from a person id to a set of authorization key strings; being a HashSet, the
 * result holds no duplicate keys.
 */
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.Authorization
{
    public interface IAuthorizationKeysService
    {
        HashSet<string> GetUserAuthorizationKeys(int personId);

    }
}
