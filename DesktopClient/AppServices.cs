/*
 * Holds the session's identity, the settings access and the route into the main window. The
 * constructor takes the root container and the window manager. The signed-in user's members read
 * AuthorizationSystem. The ActiveAdministrator* members read a separate field that only
 * SaveLoggedInUser sets, so they answer null until it has run. Every settings member resolves its
 * facade from the container on each call and picks the overload with or without the caller's
 * context. ShowAsMainContent is the route by which the Open and Show members put a view in the
 * content area.
 */
using System;
using System.Reflection;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.AuthModule;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The shell service of the desktop client: who is signed in and which administrator is active,
    /// the settings, the licence, the integrations, and the opening of each module's view. The
    /// members are split over the AppServices.*.cs files by the part they lead to. One instance is
    /// registered on the root container by App.
    /// </summary>
    public partial class AppServices : IAppServices
    {
        private readonly IUnityContainer container;
        private readonly IApplicationWindowMgr appWin;
        /// <summary>
        /// Null until SaveLoggedInUser runs; each ActiveAdministrator* getter checks it and answers
        /// null then.
        /// </summary>
        private Person activeAdministrator;

        /// <summary>One authorization system for the session: it holds the signed-in user and the keys.</summary>
        internal IAuthorizationSystemBase AuthorizationSystem { get; private set; }

        /// <summary>
        /// AuthorizationSystem is resolved once here, so every member of this instance works with
        /// the same authorization system for its whole life.
        /// </summary>
        public AppServices(IUnityContainer container, IApplicationWindowMgr appWin)
        {
            this.container = container;
            this.appWin = appWin;
            this.AuthorizationSystem = container.Resolve<IAuthorizationSystemBase>();
        }

        #region Identity

        public string ActiveAdministratorFullName
        {
            get { return activeAdministrator == null ? null : AdministratorValidationService.FullName(activeAdministrator); }
        }

        public string ActiveAdministratorSignature
        {
            get { return activeAdministrator == null ? null : activeAdministrator.Signature; }
        }

        public int? ActiveAdministratorId
        {
            // The cast to int? gives both branches of the conditional one type; without it null
            // and int would not combine.
            get { return activeAdministrator == null ? (int?)null : activeAdministrator.Id; }
        }

        public int? ActiveAdministratorOfficeId { get; private set; }

        public string ActiveAdministratorBureauName
        {
            // Null both with no active administrator and when that administrator's Office is null.
            get { return activeAdministrator == null || activeAdministrator.Office == null ? null : activeAdministrator.Office.Name; }
        }

        public bool IsLoggedInUserSystemAdmin
        {
            get { return AuthorizationSystem.IsSystemAdministrator; }
        }

        public bool IsProductionDebugModeActive { get; set; }

        public int LoggedInUserId
        {
            get { return AuthorizationSystem.LoggedInUserId; }
        }

        public string LoggedInUserGuid
        {
            get { return AuthorizationSystem.LoggedInUserGuid; }
        }

        public string LoggedInUserEmailId { get; set; }

        public string BureauFileVersionString
        {
            // Read again from the entry assembly's file on each get; nothing is cached.
            get { return FileVersionDisplay.GetFileVersionFormatted(Assembly.GetEntryAssembly().Location); }
        }

        public bool CheckAuthorization(string key)
        {
            return AuthorizationSystem.CheckAuthorization(key);
        }

        /// <summary>
        /// The signed-in user becomes the active administrator, with that administrator's office.
        /// </summary>
        public void SaveLoggedInUser(Person person)
        {
            // The order matters: the field must be set before ResetActiveAdministratorOfficeId,
            // which reads it; a person with OfficeFk 3 leaves ActiveAdministratorOfficeId at 3. A
            // null person fails at the latest on person.Email.
            AuthorizationSystem.SaveLoggedInUser(person);
            activeAdministrator = person;
            LoggedInUserEmailId = person.Email;
            ResetActiveAdministratorOfficeId();
            UpdateAdminSmartSignCredentials(person.Id);
        }

        public void ResetActiveAdministratorOfficeId()
        {
            // Recomputed from the active administrator's OfficeFk; null when there is no active
            // administrator or it has no office.
            ActiveAdministratorOfficeId = activeAdministrator == null ? null : activeAdministrator.OfficeFk;
        }

        #endregion

        #region Settings

        private ISettingDbFacade Settings
        {
            // Resolved anew on each access, so each call gets whatever instance the container's
            // registration hands out.
            get { return container.Resolve<ISettingDbFacade>(); }
        }

        private IListViewSettingDbFacade ListViewSettings
        {
            get { return container.Resolve<IListViewSettingDbFacade>(); }
        }

        public string GetSetting(int? administratorId, string key, IBureauDbContext context = null)
        {
            // With a context the facade works in the caller's context; without one it uses its own
            // overload.
            return context == null ? Settings.Get(administratorId, key) : Settings.Get(administratorId, key, context);
        }

        public bool SetSetting(int? administratorId, string key, string value, IBureauDbContext context = null)
        {
            return context == null ? Settings.Set(administratorId, key, value) : Settings.Set(administratorId, key, value, context);
        }

        public bool RemoveSetting(int? administratorId, string key, IBureauDbContext context = null)
        {
            return context == null ? Settings.Remove(administratorId, key) : Settings.Remove(administratorId, key, context);
        }

        public string GetListViewSetting(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context = null)
        {
            return context == null
                ? ListViewSettings.Get(administratorId, key, listViewTypeEnum)
                : ListViewSettings.Get(administratorId, key, listViewTypeEnum, context);
        }

        public bool SetListViewSetting(int? administratorId, string key, string value, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context = null)
        {
            return context == null
                ? ListViewSettings.Set(administratorId, key, value, listViewTypeEnum)
                : ListViewSettings.Set(administratorId, key, value, listViewTypeEnum, context);
        }

        /// <summary>
        /// Unlike its siblings, context comes before the list view type here and has no default;
        /// passing null still selects the overload without a context.
        /// </summary>
        public bool RemoveListViewSetting(int? administratorId, string key, IBureauDbContext context, ListViewTypeEnum listViewTypeEnum)
        {
            return context == null
                ? ListViewSettings.Remove(administratorId, key, listViewTypeEnum)
                : ListViewSettings.Remove(administratorId, key, listViewTypeEnum, context);
        }

        /// <summary>The active administrator's setting; the facade stores its default when none is stored.</summary>
        public bool UseAlternatingRowColorInGrid()
        {
            // bool.Parse accepts only "True" or "False" in any letter case and throws on anything
            // else, including null.
            return bool.Parse(Settings.Get(ActiveAdministratorId, SettingKeys.UseAlternatingRowColorInGrid));
        }

        /// <summary>The bureau-wide day limits; the facade stores their defaults when none are stored.</summary>
        public void GetAndSetCriticalAndWarningDayLimit(out int criticalDayLimit, out int warningDayLimit)
        {
            // A null administrator id selects the bureau-wide value; int.Parse throws when the
            // stored text is not a whole number.
            criticalDayLimit = int.Parse(Settings.Get(null, SettingKeys.CriticalDayLimit));
            warningDayLimit = int.Parse(Settings.Get(null, SettingKeys.WarningDayLimit));
        }

        #endregion

        /// <summary>Shows the content in the main window's content area and hands it back.</summary>
        public object ShowAsMainContent(object newContent)
        {
            // The previous content is replaced. The same object is handed back so callers can show
            // a view and keep using it; callers that only show it ignore the result.
            appWin.ContentOverride(newContent);
            return newContent;
        }
    }
}
