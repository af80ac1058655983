/*
 * Builds a read-only DevExpress grid table view for a client list. The constructor turns off the
 * filter editor, and Create switches off editing, auto width and best fit, hides the group panel
 * and shows an auto-filter row. Create then wraps the view in a GridControl whose columns come
 * only from the given source. The key column name is always "Id".
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Behaviors;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Interfaces;
using Cyvevia.Bureau.Base.Services.GridLists;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Dx {
    public class ClientListTableView : NjTableViewBase, IRestorableTableView {
        public ClientListTableView() {
            AllowFilterEditor = false;
        }

        public override string KeyColumnName {
            get {
                return GetKeyColumnName();
            }
        }

        /// <summary>
        /// Static so callers can get the key column name without an instance; KeyColumnName returns
        /// the same value.
        /// </summary>
        public static string GetKeyColumnName() {
            return "Id";
        }

        public static ClientListTableView Create(ObservableCollection<BureauGridColumn> columnsSource) {
            var oDgTableView = new ClientListTableView() {
                AllowEditing = false,
                AutoWidth = false,
                AllowBestFit = false,
                ShowGroupPanel = false,
                ShowAutoFilterRow = true
            };
            // The grid takes the view here, so DataControl and Grid in the next lines refer to
            // this grid; only the view is returned.
            var grid = new GridControl {AutoGenerateColumns = AutoGenerateColumnsMode.None, View = oDgTableView, ColumnsSource = columnsSource};
            oDgTableView.DataControl.SelectionMode = MultiSelectMode.Row;
            oDgTableView.SetValue(DxCustomColumnContextMenuBehavior.ModeProperty, DxCustomColumnContextMenuBehavior.DxCustomColumnContextMenuEnum.AddCustomColumn);
            // ShowGroupPanel starts false, so each time grouping ends, DxUtil decides again
            // whether the panel is shown.
            oDgTableView.Grid.EndGrouping += (s, e) => { DxUtil.AutoShowHideGroupPanel(oDgTableView); };
            oDgTableView.DisableColumnChooserMenu();
            return oDgTableView;
        }
    }
}
