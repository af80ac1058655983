/*
 * Loads client list data for a grid whose columns come from a resolved list definition. The
 * manager exposes the definition's column and column-chooser collections as its own properties.
 * Before each fetch, sync or async, it reads which columns are visible right now and passes each
 * one's database object and name to the data source, so column visibility must be settled before
 * GetData is called. RefreshColumns hands these same collections, with the definition's groups, to
 * the column source updater.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Utility;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl
{
    public class ClientListDefinitionManager : IClientListDefinitionManager
    {
        private readonly IColumnSourceUpdater columnSourceUpdater;
        private readonly IClientListDataSource dataSource;
        private readonly IClientListDefinition listDefinition;

        public ClientListDefinitionManager(IUnityContainer container)
        {
            dataSource = container.Resolve<IClientListDataSource>();
            listDefinition = container.Resolve<IClientListDefinition>();

            columnSourceUpdater = container.Resolve<IColumnSourceUpdater>();

            ColumnChooserSource = listDefinition.ColumnChooserSource;
            ColumnsSource = listDefinition.Columns;
        }

        public ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; private set; }
        public ObservableCollection<BureauGridColumn> ColumnsSource { get; private set; }

        /// <summary>
        /// Visibility is read at call time, so a column hidden just before this call is left out of
        /// the request sent to the data source.
        /// </summary>
        public DataTable GetData(string listOfClientIdSelectStmt, ListViewSubTypeEnum selectedListViewSubType,
            int? selectedYear)
        {
            var visibleDbObjects = GetVisibleDbObjects();
            var result = dataSource.GetData(listOfClientIdSelectStmt, selectedListViewSubType, selectedYear, visibleDbObjects);
            return result;
        }

        public async Task<DataTable> GetDataAsync(string listOfClientIdSelectStmt, ListViewSubTypeEnum selectedListViewSubType, int? selectedYear)
        {
            // Builds the same visible-column list as GetData, then awaits the data source's async
            // fetch with it.
            var visibleDbObjects = GetVisibleDbObjects();
            var result = await dataSource.GetDataAsync(listOfClientIdSelectStmt, selectedListViewSubType, selectedYear, visibleDbObjects);
            return result;
        }

        public void RefreshColumns ()
        {
            var definition = listDefinition.GroupDefinition;

            // Pairs ColumnsSource with the basic info group and ColumnChooserSource with the
            // custom field group; the group definition is read fresh from the list definition on
            // each call.
            columnSourceUpdater.Refresh(ColumnsSource,
                definition.BasicInfoGroup,
                ColumnChooserSource, definition.CustomFieldGroup, true, false, false, true);
        }

        /// <summary>
        /// Keeps ColumnsSource order and takes only Visible columns; e.g. columns A (visible,
        /// object X) and B (hidden) give the single pair (X, "A"). Each visible column must have
        /// DatabaseObject set, because .Value is read for every one.
        /// </summary>
        private List<Pair<BureauGridDbObjectEnum, string>> GetVisibleDbObjects()
        {
            var listOfDbObj2ShowInTheList = ColumnsSource
                .Where(x => x.Visible)
                .Select(x => new Pair<BureauGridDbObjectEnum, string>(x.DatabaseObject.Value, x.Name))
                .ToList();

            return listOfDbObj2ShowInTheList;
        }

    }
}
