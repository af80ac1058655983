/*
 * Records an administrator's last used list view for a list view type as a setting, using the same
 * keys that FindStartupListTask reads. Do returns silently, without writing, if either id is below
 * 1, is absent from the database, or the type has no key. Otherwise it stores the id through
 * SetListViewSetting and saves on the same context.
 */
using System.Linq;

using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Impl
{
    internal class UpdateLastUsedListViewSettingTask : IUpdateLastUsedListViewSettingTask
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;

        public UpdateLastUsedListViewSettingTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            appServices = configurator.Resolve<IAppServices>();
        }

        public void Do(int listViewId, int administratorId, ListViewTypeEnum listViewTypeEnum)
        {
            // Ids below 1 are rejected before any database context is opened.
            if (listViewId < 1)
            {
                return;
            }

            if (administratorId < 1)
            {
                return;
            }

            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Both ids must exist as rows, so a setting never points at a missing view or
                // administrator.
                if (!context.ListViews.Select(x => x.Id).Contains(listViewId))
                {
                    return;
                }

                if (!context.Administrators.Select(x => x.Id).Contains(administratorId))
                {
                    return;
                }

                // The key starts as null so that unmapped types can be detected below and skipped.
                string settingKey = null;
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

                if (settingKey == null)
                {
                    return;
                }

                // The id is stored as its decimal string, for example 42 becomes "42". SaveChanges
                // then commits on the context that was handed to SetListViewSetting.
                appServices.SetListViewSetting(administratorId, settingKey, listViewId.ToString(), listViewTypeEnum, context);
                ((IBaseDataContext)context).SaveChanges();
            }
        }
    }
}
