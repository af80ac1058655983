/*
 * Turns a list of string triples into grid columns added to a collection under one column chooser
 * group.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    public static class ListDefinitionHelper
    {
        public static void AppendUnsortedColumns(
            this ICollection<BureauGridColumn> columns,
            ColumnChooserGroup group,
            IList<string[]> strings,
            BureauGridDbObjectEnum? databaseObject = null
            )
        {
            for (int i = 0; i < strings.Count; i++)
            {
                // Each row holds the data member name at index 0, the grid header at 1 and the
                // column chooser header at 2. Its position i becomes the chooser index, so input
                // order is kept.
                string dataMemberName = strings[i][0];
                BureauGridColumn bureauGridColumn = BureauGridColumn.Create(group, dataMemberName, databaseObject)
                        .SetColumnChooserHeader(strings[i][2])
                        .SetGridHeader(strings[i][1])
                        .ColumnChooserIndex(i);
                columns.Add(bureauGridColumn);
            }
        }
    }
}
