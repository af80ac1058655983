/*
 * Contract for a table view: a DevExpress filter criteria, a view definition read as a string and
 * applied from one, best-fit of columns, and a layout reset to a given array of columns.
 */
using System;

using DevExpress.Data.Filtering;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Interfaces
{
    public interface IRestorableTableView
    {
        CriteriaOperator FilterCriteria { get; set; }

        string GetViewDefinition();
        void ApplyViewDefinition(String definition);
        void BestFitColumns();
        void ResetLayout(string[] columnsToShowInNewList);
    }
}
