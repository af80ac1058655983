/*
 * Holds the logged-in user and that user's authorization keys, and answers key and per-client
 * permission questions. SaveLoggedInUser must run first: it sets LoggedInUser and loads the key
 * set from IAuthorizationKeysService, and RefreshUsersAuthorizationKeys reloads that set later.
 * CheckAuthorization layers fixed bypasses, the system administrator level and the key set.
 * CheckPermission combines it with the client lists from ISystemFilterDataProvider. Other services
 * are resolved from the Unity container when first needed.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Authorization;
using Cyvevia.Bureau.Data.Services.SystemFilter;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Modules.AuthModule.Impl
{
    public class AuthorizationSystemBase : IAuthorizationSystemBase
    {
        #region Constructor

        public AuthorizationSystemBase(IUnityContainer container)
        {
            this.container = container;

            // Both collections start empty, so registration and key lookups work before any user
            // is saved.
            this.AllAuthorizationObjects = new List<IAuthorizationObject>();
            this.UsersAuthorizationKeys = new HashSet<string>();

            systemFilterDataProvider = container.Resolve<ISystemFilterDataProvider>();
        }

        #endregion Constructor

        #region Properties

        private readonly IUnityContainer container;
        private readonly ISystemFilterDataProvider systemFilterDataProvider;
        private IExternalGuidService externalGuidService;

        public Person LoggedInUser { get; set; }

        protected List<IAuthorizationObject> AllAuthorizationObjects { get; set; }

        protected HashSet<string> UsersAuthorizationKeys { get; set; }

        public bool IsSystemAdministrator
        {
            get
            {
                // A user without an access level type counts as not an administrator rather than
                // failing.
                if (LoggedInUser != null && LoggedInUser.AccessLevelTypes != null
                    && LoggedInUser.AccessLevelTypes.Id == (int)AccessLevelTypesEnum.Systemadministrator )
                {
                    return true;
                }
                return false;
            }
        }

        public int LoggedInUserId
        {
            get
            {
                // Reads Id without a null check, so SaveLoggedInUser must have run first;
                // CheckPermission relies on this.
                return LoggedInUser.Id;
            }
        }

        public string LoggedInUserGuid
        {
            get
            {
                // The GUID is fetched once and cached on the Person itself; if the lookup yields
                // null, every later access queries again.
                if (LoggedInUser.GuidIdentifier == null)
                {
                    LoggedInUser.GuidIdentifier = 
                        (string)ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, LoggedInUser.Id);
                }
                return LoggedInUser.GuidIdentifier;
            }
        }

        protected IExternalGuidService ExternalGuidService
        {
            get
            {
                // Resolved on first use and kept for later calls.
                if (externalGuidService == null)
                {
                    externalGuidService = container.Resolve<IExternalGuidService>();
                }
                return externalGuidService;
            }
        }

        #endregion Properties

        #region Public Methods

        public bool CheckAuthorization(string authKey)
        {
            //Akcia tohto tu zatial neznamena ze hard coded key ktory ma pravo editovat vsetky su nejak prekopertena do beznej autorizacnej logiky 
            //znamena to len ze toto tu castecne je povolene aj ked tento pouzivatel nema pravo editovat vsetky klienty. 
            if (authKey == ConstantsForClient.AuthEditAllClients || authKey == ConstantsForClient.AuthEditMyClients)
            {
                return true;
            }
            // In every package version except Light these two keys pass unconditionally.
            // That also makes the first two steps of CheckPermission always succeed in those
            // versions.
            if (BureauGeneralVersionSettings.CurrentPackageVersionEnum != PackageVersionEnum.Light)
            {
                if (authKey == "D412EBBF-C65F-4770-9CE5-45E61D0CB356"
                    || authKey == "53DCD537-D908-42BB-9F4D-EC509B8D9CF1")
                {
                    return true;
                }
            }
            // Past the bypasses, no user or no access level means no rights at all.
            if (LoggedInUser == null || LoggedInUser.AccessLevelTypes == null)
            {
                return false;
            }
            // An administrator passes every key, even ones not in the user's set.
            if (IsSystemAdministrator)
			{
                return true;
            }
            if (UsersAuthorizationKeys.Contains(authKey))
            {
                return true;
            }
            return false;
        }

        public void SaveLoggedInUser(Person user)
        {
            LoggedInUser = user;
            // The key set is replaced as a whole, so keys of a previous user do not carry over.
            UsersAuthorizationKeys = container.Resolve<IAuthorizationKeysService>().GetUserAuthorizationKeys(LoggedInUser.Id);
        }

        public void RegisterAuthorizationObjects(params IAuthorizationCapable[] authObjectsProviders)
        {
            foreach (var entity in authObjectsProviders)
            {
                // Objects from every provider are appended; registering the same provider twice
                // adds its objects twice.
                AllAuthorizationObjects.AddRange(entity.GetAuthorizations());
            }
        }

        public void RegisterAuthorizationObjects(List<IAuthorizationObject> listOfAuthObjects)
        {
            foreach (var entity in listOfAuthObjects)
            {
                AllAuthorizationObjects.Add(entity);
            }
        }

        public void RefreshUsersAuthorizationKeys()
        {
            if (LoggedInUser == null)
            {
                return;
            }
            // Clear empties the old set object before the reference is replaced with the freshly
            // loaded set.
            UsersAuthorizationKeys.Clear();
            UsersAuthorizationKeys = container.Resolve<IAuthorizationKeysService>().GetUserAuthorizationKeys(LoggedInUser.Id);
        }

        /// <summary>
        /// Kontroluje ci je zadany uzivatel opravneny spravovat zadany klient
        /// </summary>
        /// <param name="clientId">Id klienta</param>
        /// <returns></returns>
        public bool CheckPermission(int clientId)
        {
            // Checks run in order: the first key grants every client, then a direct assignment to
            // the user, and only with the second key is the office list consulted. Example: client
            // 42 missing from the user's own list but present in office 7's list passes only if
            // the second key is granted.
            if (CheckAuthorization("D412EBBF-C65F-4770-9CE5-45E61D0CB356"))
            {
                return true;
            }
            // Kontrola ci zadany klient je priradeny uzivatelovi
            if (systemFilterDataProvider.GetClientIds(this.LoggedInUserId).Contains(clientId))
            {
                return true;
            }
            if (CheckAuthorization("53DCD537-D908-42BB-9F4D-EC509B8D9CF1"))
            {
                // Kontrola ci zadany klient je v kancelarii pouzivatela
                if (systemFilterDataProvider.GetOfficeClientIds(this.LoggedInUser.OfficeFk).Contains(clientId))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion Public Methods
    }
}
