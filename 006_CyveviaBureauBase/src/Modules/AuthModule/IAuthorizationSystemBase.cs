/*
 * Contract for the logged-in user's authorization state: user identity and administrator flag,
 * checks by key or client id, and registration of authorization objects.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.AuthModule
{
    public interface IAuthorizationSystemBase
    {
        void RefreshUsersAuthorizationKeys();
        bool IsSystemAdministrator { get; }
        int LoggedInUserId { get; }
        string LoggedInUserGuid { get; }
        bool CheckAuthorization(string authKey);
        void SaveLoggedInUser(Person person);
        void RegisterAuthorizationObjects(List<IAuthorizationObject> listOfAuthObjects);
        /// <summary>
        /// Overload that takes providers instead of the objects themselves; params lets callers
        /// pass any number of them.
        /// </summary>
        void RegisterAuthorizationObjects(params IAuthorizationCapable[] authObjectsProviders);
        bool CheckPermission(int clientId);
    }
}
