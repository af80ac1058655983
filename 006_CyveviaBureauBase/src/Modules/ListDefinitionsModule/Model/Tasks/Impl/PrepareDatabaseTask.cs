using Cyvevia.Bureau.Base.Data.DbFacades;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    /// <summary>
    /// Makes sure the list view type has its shared root folder and the active administrator's
    /// private root folder before the tree is read.
    /// </summary>
    internal class PrepareDatabaseTask : IPrepareDatabaseTask
    {
        private readonly IAppServices appServices;
        private readonly ISetupConfigurator configurator;

        public PrepareDatabaseTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            appServices = configurator.Resolve<IAppServices>();
        }

        public void Do(ListViewTypeEnum listViewType)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var listViewDbFacade = configurator.Resolve<IListViewDbFacade>();
                CreatePublicFolder(context, listViewDbFacade, listViewType);
                CreatePrivateFolder(context, listViewDbFacade, listViewType);
            }
        }

        private static void CreatePublicFolder(IBureauDbContext context, IListViewDbFacade listViewDbFacade, ListViewTypeEnum listViewType)
        {
            // The facade adds the folder when it is missing.
            listViewDbFacade.GetPublicFolder(context, listViewType);
        }

        private void CreatePrivateFolder(IBureauDbContext context, IListViewDbFacade listViewDbFacade, ListViewTypeEnum listViewType)
        {
            // Without an active administrator there is no private folder to make.
            if (appServices.ActiveAdministratorId.HasValue)
            {
                listViewDbFacade.GetPrivateFolder(context, appServices.ActiveAdministratorId.Value, listViewType);
            }
        }
    }
}
