/*
 * Chooses which list view to open at startup for a given list view type and returns it as an
 * initialized IListInfo. Do looks up the administrator's stored list id, loads that view, and
 * otherwise falls back to a default. The fallback is the lowest-Id view in the private folder,
 * then in the public folder, and as a last resort a new view created in the private folder. Do
 * stores the type in a field because GetDefaultList reads it, so the helpers only work after Do
 * has set it. One context is opened per Do call and passed to every helper. Do returns null when
 * no view is found or its definition fails to parse.
 */
using System.Linq;

using Cyvevia.Bureau.Base.Data.DbFacades;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Exceptions;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Impl
{
    internal class FindStartupListTask : IFindStartupListTask
    {
        private readonly IAppServices appServices;
        private readonly ISetupConfigurator configurator;
        private readonly ICreateNewViewTask createNewViewTask;
        private readonly IListViewDbFacade listViewDbFacade;
        /// <summary>
        /// Holds the type passed to the current Do call.
        /// </summary>
        private ListViewTypeEnum listViewType;

        public FindStartupListTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            appServices = configurator.Resolve<IAppServices>();
            listViewDbFacade = configurator.Resolve<IListViewDbFacade>();
            createNewViewTask = configurator.Resolve<ICreateNewViewTask>();
        }

        public IListInfo Do(ListViewTypeEnum listViewTypeEnum)
        {
            listViewType = listViewTypeEnum;

            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var administratorId = appServices.ActiveAdministratorId.Value;
                // Types not listed in the switch keep this initial key.
                string settingKey = "";
                switch (listViewTypeEnum)
                {
                    case ListViewTypeEnum.ClientListView:
                        settingKey = Cyvevia.Bureau.Data.Constants.ListViewSettingKeys.LastUsedClientListView;
                        break;
                    case ListViewTypeEnum.SimpleFilterEditorClientListView:
                        settingKey = Cyvevia.Bureau.Data.Constants.ListViewSettingKeys.LastUsedSimpleFilterEditorClientListView;
                        break;
                    case ListViewTypeEnum.AdminListView:
                        settingKey = Cyvevia.Bureau.Data.Constants.ListViewSettingKeys.LastUsedAdministratorListView;
                        break;
                    case ListViewTypeEnum.PersonListView:
                        settingKey = Cyvevia.Bureau.Data.Constants.ListViewSettingKeys.LastUsedSubjectListView;
                        break;
                    case ListViewTypeEnum.PartnerListView:
                        settingKey = Cyvevia.Bureau.Data.Constants.ListViewSettingKeys.LastUsedPartnerListView;
                        break;
                    default:
                        break;
                }

                int? lastUsedListId = null;
                ListView list = null;
                // For this type the setting key is not used; the facade returns the
                // administrator's private list id instead and is not given the context.
                if (listViewTypeEnum == ListViewTypeEnum.SimpleFilterEditorClientListView)
                {
                    lastUsedListId = listViewDbFacade.GetPrivateListViewIdForSimpleFilterEditor(administratorId, listViewTypeEnum);
                }
                else
                {
                    lastUsedListId = listViewDbFacade.GetLastUsedListViewId(context, administratorId, settingKey, listViewTypeEnum);
                }

                // Exactly one of these two branches runs, so list is always assigned a lookup
                // result before the null check.
                if (!lastUsedListId.HasValue)
                {
                    list = GetDefaultList(context,  administratorId);
                }

                if (lastUsedListId.HasValue)
                {
                    list = GetListFromSettingOrDefaultList(context, administratorId, lastUsedListId.Value);
                }

                if (list == null)
                {
                    return null;
                }

                try
                {
                    // A fresh IListInfo is resolved, and Init returns the filled instance. If the
                    // stored definition cannot be parsed, the error is shown to the user and null
                    // is returned instead of throwing.
                    var listInfo = configurator.Resolve<IListInfo>();
                    return listInfo.Init(list.Id, list.Name, list.Definition, list.SubType, list.IsImmutable);
                }
                catch (ListDefinitionParseException ex)
                {
                    ex.ShowAsMessageBox();
                    return null;
                }
            }
        }

        /// <summary>
        /// A stored id whose view no longer exists falls back to the default list, the same as
        /// having no stored id.
        /// </summary>
        private ListView GetListFromSettingOrDefaultList(IBureauDbContext context, int userId, int listId)
        {
            return context.ListViews.SingleOrDefault(x => x.Id == listId) ?? GetDefaultList(context,  userId);
        }

        /// <summary>
        /// Search order is the private folder, then the public folder, then a new view. For
        /// example, an empty private folder and a public folder holding views 4 and 9 yield view 4.
        /// </summary>
        private ListView GetDefaultList(IBureauDbContext context, int userId)
        {
            ListView list = null;

            var privateFolder = listViewDbFacade.GetPrivateFolder(context, userId, listViewType);
            if (privateFolder != null)
            {
                list = GetFirstFile(privateFolder);
            }

            if (list != null)
            {
                return list;
            }

            var publicFolder = listViewDbFacade.GetPublicFolder(context, listViewType);
            if (publicFolder != null)
            {
                list = GetFirstFile(publicFolder);
            }

            // A new view is created in the private folder only when neither folder holds a view;
            // without a private folder no view can be created and null is returned.
            if (list == null && privateFolder == null)
            {
                return null;
            }

            // When list is null here, the previous check guarantees privateFolder is not null.
            return list ?? createNewViewTask.CreateNewView(privateFolder.Id);
        }

        /// <summary>
        /// Returns the non-folder child of AllChildren with the smallest Id, or null if there are
        /// none. For example, children 7 (folder), 5 and 3 yield 3.
        /// </summary>
        private static ListView GetFirstFile(ListView listView)
        {
            return listView.AllChildren.Where(x => !x.IsFolder).OrderBy(x => x.Id).FirstOrDefault();
        }
    }
}
