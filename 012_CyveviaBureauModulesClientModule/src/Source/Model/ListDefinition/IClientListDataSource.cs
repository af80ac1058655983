/*
 * Contract that loads client list rows into a DataTable, either synchronously or as a Task. Both
 * forms take a client id select statement, a list view subtype, an optional year and the visible
 * database objects.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity.Utility;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition
{
    public interface IClientListDataSource
    {
        /// <summary>
        /// Unlike IClientListDefinitionManager.GetData, this also takes the visible grid objects as
        /// enum-and-string pairs.
        /// </summary>
        DataTable GetData(string listOfClientIdSelectStmt, ListViewSubTypeEnum subFilterViewType,
            int? selectedYear, List<Pair<BureauGridDbObjectEnum, string>> visibleDbObjects);

        Task<DataTable> GetDataAsync(string listOfClientIdSelectStmt, ListViewSubTypeEnum subFilterViewType,
            int? selectedYear, List<Pair<BureauGridDbObjectEnum, string>> visibleDbObjects);
    }
}
