/*
 * Rebuilds a grid's column set and its column chooser tree. Refresh can first empty every chooser
 * group. It then reconciles the custom-field columns with the custom field definitions read from a
 * context resolved from the Unity container, adding, updating or removing
 * BureauCustomFieldGridColumn entries in place. Finally it files every column that is shown in the
 * chooser into its group. The columns collection is changed in place, so bound grids see the
 * additions and removals.
 */
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using DevExpress.Xpf.Grid;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl
{
    internal class ColumnSourceUpdater : IColumnSourceUpdater
    {
        private readonly IUnityContainer container;
        public ColumnSourceUpdater(IUnityContainer container)
        {
            this.container = container;
        }

        public void Refresh(ObservableCollection<BureauGridColumn> columns, ColumnChooserGroup defaultGroup, ObservableCollection<ColumnChooserGroup> columnChooserSource, ColumnChooserGroup customFieldGroup, bool validForClients, bool validForAdministrators, bool validForFunctionaries, bool clearColumnChooserSource = false)
        {

            // This clear is used only from DxWithLayouter for now
            if (clearColumnChooserSource)
            {
                // Only grid columns are removed and the groups stay. This matters because
                // UpdateColumnChooserSource appends without checking for existing children.
                columnChooserSource.ToList().ForEach(x => x.ClearColumns());
            }

            // Afterwards, we will have columns contain all columns of any lists, columnChooserSource containst all columns of any lists for client (and custom names)
            //    and columnsOfGrid will contain all the static and custom propeties.
            UpdateGridColumnsSource(customFieldGroup, columns, validForClients, validForAdministrators, validForFunctionaries);

            // Runs after the custom reconciliation so that newly created custom columns also land
            // in their group.
            UpdateColumnChooserSource(defaultGroup, columns);

            ApplySortForFilterEditor(columns);
        }

        private static void ApplySortForFilterEditor(ObservableCollection<BureauGridColumn> columns)
        {
        }

        private void UpdateColumnChooserSource(ColumnChooserGroup defaultGroup, System.Collections.Generic.IEnumerable<BureauGridColumn> columns)
        {
            // The second OrderBy is a stable sort, so captions break ties. For example, (B,2),
            // (C,1), (A,1) ends up as A, C, B.
            columns = columns.Where(x => x.ShowInColumnChooser).OrderBy(x => x.ColumnChooserHeaderCaption).OrderBy(x => x.CustomSortIndex).ToList();

            foreach (BureauGridColumn column in columns)
            {
                // A column without a group goes to defaultGroup. If that is null too, the column
                // is left out of the chooser.
                var group = column.ColumnChooserGroup ?? defaultGroup;
                if (group != null)
                {
                    group.Children.Add(column);
                }
            }
        }

        private void UpdateGridColumnsSource(ColumnChooserGroup customFieldGroup, ObservableCollection<BureauGridColumn> columns, bool validForClients, bool validForAdministrators, bool validForFunctionaries)
        {
            // Custom clumns
            using (var ctx = container.Resolve<IBureauDbContext>())
            {
                // A working list of the existing custom columns; whatever remains after the loop
                // has no matching definition.
                var listOfColumns = columns.OfType<BureauCustomFieldGridColumn>().ToList();

                // If there is no source, no custom columns should be generated - else Dx Layouter freezes
                var definitions = ctx.CustomFieldDefinitions.OrderBy(x => x.Order).ToList();

                var uiDefinitions = new System.Collections.Generic.List<CustomFieldDefinition>();
                // A definition valid for several roles is added once per role. The copies are the
                // same object, so Distinct keeps it once. The list order follows the roles, but
                // CustomSortIndex later restores definition order in the chooser.
                if (validForClients)
                {
                    uiDefinitions.AddRange(definitions.Where(x => x.ValidForClients));
                }
                if (validForAdministrators)
                {
                    uiDefinitions.AddRange(definitions.Where(x => x.ValidForAdmins));
                }
                if (validForFunctionaries)
                {
                    uiDefinitions.AddRange(definitions.Where(x => x.ValidForFunctionaries));
                }
                foreach (var definition in uiDefinitions.Distinct())
                {
                    var id = definition.Id;
                    // Expects at most one existing column per definition id; SingleOrDefault
                    // throws otherwise.
                    BureauCustomFieldGridColumn column = listOfColumns.SingleOrDefault(x => x.DefinitionId == id);
                    if (column == null)
                    {
                        column = BureauCustomFieldGridColumn.Create(id, customFieldGroup);
                        columns.Add(column);
                    }
                    else
                    {
                        // Taking the column off the working list marks it as still wanted, so it
                        // survives the leftover cleanup.
                        listOfColumns.Remove(column);
                    }

                    // For id 7 this gives the field path "CustFieldKeyXYZ.7" and the name
                    // "CustFieldKeyXYZ7". The headers take the definition's name, and Order
                    // becomes the chooser sort index.
                    var colName = "CustFieldKeyXYZ." + definition.Id;
                    column.FieldName = colName;
                    column.CleanAndSetColumnName(colName);
                    column.SetAllHeaders(definition.Name);
                    column.CustomSortIndex = definition.Order;
                }

                // Ditch leftovers
                listOfColumns.ToList().ForEach(column => columns.Remove(column));
            }
        }
    }
}
