using System.Linq;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Base.Data.DbFacades.Impl
{
    /// <summary>
    /// Each list view type has one public root folder (no parent, no person) and one private root
    /// folder per administrator (no parent, the administrator as person). A missing root folder is
    /// created when it is first asked for.
    /// </summary>
    internal class ListViewDbFacade : IListViewDbFacade
    {
        private readonly ISetupConfigurator configurator;

        public ListViewDbFacade(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// The simple filter editor keeps its list in the first view of the administrator's private
        /// folder; one is made when the folder holds none.
        /// </summary>
        public int? GetPrivateListViewIdForSimpleFilterEditor(int administratorId, ListViewTypeEnum listViewType)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var privateFolder = GetPrivateFolder(context, administratorId, listViewType);
                return GetIdOrNull(GetFirstFile(privateFolder) ?? GetDefaultListViewForSimpleFilterEditor(context, privateFolder));
            }
        }

        public int? GetPrivateFolderId(IBureauDbContext context, int administratorId, ListViewTypeEnum listViewType)
        {
            return GetIdOrNull(GetPrivateFolder(context, administratorId, listViewType));
        }

        public ListView GetPrivateFolder(IBureauDbContext context, int administratorId, ListViewTypeEnum listViewType)
        {
            return GetFolders(context, listViewType).SingleOrDefault(x => x.PersonFk == administratorId)
                   ?? CreatePrivateFolder(context, administratorId, listViewType);
        }

        public ListView GetPublicFolder(IBureauDbContext context, ListViewTypeEnum listViewType)
        {
            return GetFolders(context, listViewType).SingleOrDefault(x => x.PersonFk == null)
                   ?? CreatePublicFolder(context, listViewType);
        }

        public int? GetPublicFolderId(IBureauDbContext context, ListViewTypeEnum listViewType)
        {
            return GetIdOrNull(GetPublicFolder(context, listViewType));
        }

        /// <summary>
        /// The id stored under the key in the administrator's list view settings; null when none is
        /// stored or it is not a number. List types without a key of their own have none (no setting
        /// is ever stored under an empty key).
        /// </summary>
        public int? GetLastUsedListViewId(IBureauDbContext context, int administratorId, string key, ListViewTypeEnum listViewTypeEnum)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            var value = configurator.Resolve<IListViewSettingDbFacade>().Get(administratorId, key, listViewTypeEnum, context);
            int id;
            return int.TryParse(value, out id) ? id : (int?)null;
        }

        private static int? GetIdOrNull(ListView listView)
        {
            return listView == null ? (int?)null : listView.Id;
        }

        private static IQueryable<ListView> GetFolders(IBureauDbContext context, ListViewTypeEnum listViewType)
        {
            var type = (byte)listViewType;
            return context.ListViews.Where(x => x.ParentFk == null && x.IsFolder && x.Type == type);
        }

        private ListView AddNewNode(IBureauDbContext context, ListView parent, string name, bool isFolder, int? personId, ListViewTypeEnum? listViewType)
        {
            var node = configurator.Resolve<IEntityFactory>().Create<ListView>();
            node.Name = name;
            node.IsFolder = isFolder;
            node.PersonFk = personId;
            node.Type = listViewType.HasValue ? (byte?)listViewType.Value : null;
            node.ParentFk = parent == null ? (int?)null : parent.Id;
            context.ListViews.Add(node);
            context.SaveChanges();
            return node;
        }

        private ListView GetDefaultListViewForSimpleFilterEditor(IBureauDbContext context, ListView privateFolder)
        {
            return AddNewNode(context, privateFolder, ResourcesBureauBase.New_List, false, null, null);
        }

        /// <summary>
        /// The view with the lowest id directly in the folder, or null.
        /// </summary>
        private static ListView GetFirstFile(ListView folder)
        {
            return folder.Children.Where(x => !x.IsFolder).OrderBy(x => x.Id).FirstOrDefault();
        }

        private ListView CreatePublicFolder(IBureauDbContext context, ListViewTypeEnum listViewType)
        {
            return AddNewNode(context, null, ResourcesBureauBase.Common_Lists, true, null, listViewType);
        }

        private ListView CreatePrivateFolder(IBureauDbContext context, int administratorId, ListViewTypeEnum listViewType)
        {
            return AddNewNode(context, null, ResourcesBureauBase.My_Lists, true, administratorId, listViewType);
        }
    }
}
