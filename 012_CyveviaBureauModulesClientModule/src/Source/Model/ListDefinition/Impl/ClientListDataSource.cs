using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Utility;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Data.Services.SystemFilter;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl
{
    /// <summary>
    /// Reads the client list: one row per client of the given id statement within the system
    /// filter, with the columns the user made visible.
    /// </summary>
    public class ClientListDataSource : IClientListDataSource
    {
        /// <summary>
        /// The key column of the list's main view, on which the joins of the visible objects go.
        /// </summary>
        private const string KeyColumnName = "Id";

        private readonly IAppServices appServices;
        private readonly ICustomFieldSqlBuilder customFieldSqlBuilder;
        private readonly IDbQueryFacade queryFacade;
        private readonly ISystemFilterDataProvider systemFilterDataProvider;
        private readonly IClientListSqlBuilder clientListSqlBuilder;

        public ClientListDataSource(IUnityContainer container)
        {
            appServices = container.Resolve<IAppServices>();
            customFieldSqlBuilder = container.Resolve<ICustomFieldSqlBuilder>();
            queryFacade = container.Resolve<IDbQueryFacade>();
            systemFilterDataProvider = container.Resolve<ISystemFilterDataProvider>();
            clientListSqlBuilder = container.Resolve<IClientListSqlBuilder>();
        }

        public Task<DataTable> GetDataAsync(string listOfClientIdSelectStmt, ListViewSubTypeEnum subFilterViewType,
            int? selectedYear, List<Pair<BureauGridDbObjectEnum, string>> visibleDbObjects)
        {
            return Task.Run(() => GetData(listOfClientIdSelectStmt, subFilterViewType, selectedYear, visibleDbObjects));
        }

        public DataTable GetData(string listOfClientIdSelectStmt, ListViewSubTypeEnum subFilterViewType,
            int? selectedYear, List<Pair<BureauGridDbObjectEnum, string>> visibleDbObjects)
        {
            var customFieldNames = visibleDbObjects
                .Where(x => x.First == BureauGridDbObjectEnum.CustomFields)
                .Select(x => x.Second);

            var sb = new StringBuilder();
            sb.AppendLine("SELECT x.*");
            clientListSqlBuilder.AppendSelectStatements(sb, visibleDbObjects);
            customFieldSqlBuilder.AppendSelectStatements(sb, customFieldSqlBuilder.GetClientDefinitions(customFieldNames), selectedYear);
            sb.AppendLine("FROM dbo.personview AS x");
            clientListSqlBuilder.AppendJoinStatements(sb, KeyColumnName, visibleDbObjects);
            sb.AppendLine(string.Format("WHERE x.IsClient = 1 AND x.{0} IN ({1})", KeyColumnName, listOfClientIdSelectStmt));
            AppendFilters(sb);
            sb.AppendLine(string.Format("ORDER BY x.{0}", KeyColumnName));

            return queryFacade.Run(sb.ToString());
        }

        /// <summary>
        /// The system filter chosen in the menu pane: my clients are the clients the active
        /// administrator reaches; my main office and my offices are the clients of the
        /// administrator's office or offices, with the administrator's favourites; all adds no
        /// restriction.
        /// </summary>
        private void AppendFilters(StringBuilder sb)
        {
            var adminId = appServices.ActiveAdministratorId;
            switch (appServices.GetCurrentSystemFilter())
            {
                case SystemFilterEnum.All:
                    return;
                case SystemFilterEnum.MyMainOffice:
                    var mainOffice = appServices.ActiveAdministratorOfficeId;
                    AppendOfficeFilter(sb, mainOffice.HasValue ? new[] { mainOffice.Value } : new int[0], adminId);
                    return;
                case SystemFilterEnum.MyOffices:
                    AppendOfficeFilter(sb, adminId.HasValue ? systemFilterDataProvider.GetAdministratorOffices(adminId.Value) : Enumerable.Empty<int>(), adminId);
                    return;
                default:
                    IEnumerable<int> ids = adminId.HasValue ? systemFilterDataProvider.GetClientIds(adminId.Value) : Enumerable.Empty<int>();
                    sb.AppendLine(string.Format("AND x.{0} IN ({1})", KeyColumnName, IdList(ids)));
                    return;
            }
        }

        private void AppendOfficeFilter(StringBuilder sb, IEnumerable<int> officeIds, int? adminId)
        {
            IEnumerable<int> favourites = adminId.HasValue ? systemFilterDataProvider.GetFavoriteClientIds(adminId.Value) : Enumerable.Empty<int>();
            sb.AppendLine(string.Format("AND (x.OfficeFk IN ({0}) OR x.{1} IN ({2}))", IdList(officeIds), KeyColumnName, IdList(favourites)));
        }

        /// <summary>
        /// The ids are ints, so the list holds only digits and commas; an empty list matches no row.
        /// </summary>
        private static string IdList(IEnumerable<int> ids)
        {
            return string.Join(",", ids.DefaultIfEmpty(0));
        }
    }
}
