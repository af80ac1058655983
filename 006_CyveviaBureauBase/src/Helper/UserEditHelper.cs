/*
 * Tells whether the administrator being edited is the logged-in user by comparing the two GUID
 * strings without regard to case.
 */
using System;

namespace Cyvevia.Bureau.Base.Helper
{
    public class UserEditHelper
    {
        public bool IsUserEditingHimself(IAppServices appServices, string adminBeingEditedGuid)
        {
            return string.Equals(appServices.LoggedInUserGuid, adminBeingEditedGuid, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
