/*
 * Contract that gives a client grid its observable column and column chooser collections and a
 * column refresh operation. It also loads DataTable rows, either synchronously or as a Task. Its
 * data calls take a select statement, a subtype and an optional year, but, unlike
 * IClientListDataSource, no visible object list.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.Threading.Tasks;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition
{
    public interface IClientListDefinitionManager
    {
        ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; }

        ObservableCollection<BureauGridColumn> ColumnsSource { get; }

        DataTable GetData(string listOfClientIdSelectStmt, ListViewSubTypeEnum selectedListViewSubType,
            int? selectedYear);

        Task<DataTable> GetDataAsync(string listOfClientIdSelectStmt,
            ListViewSubTypeEnum selectedListViewSubType, int? selectedYear);

        void RefreshColumns();
    }
}
