/*
 * Code-behind for the parent-company picker grid. On load it hides the first grid column and
 * focuses the row of the client's current parent. A double-click on a data row runs the view
 * model's OK path. It reaches the view model by casting DataContext to the concrete
 * SelectParentCompanyVM, not to the interface.
 */
using Cyvevia.Bureau.Base.Services.ParentCompany.ViewModels.Impl;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using Cyvevia.Bureau.Base.Services.ParentCompany.ViewModels;
using Cyvevia.Bureau.Base.Services.ParentCompany.Entities;
using Cyvevia.Bureau.Base.Tasks.Impl;
using Cyvevia.Bureau.Base.Tasks;
using DevExpress.Xpf.Grid;
using System.Linq.Expressions;
using System;

namespace Cyvevia.Bureau.Base.Services.ParentCompany.Views
{
    /// <summary>
    /// SelectParentCompanyView
    /// </summary>
    public partial class SelectParentCompanyView
    {
        public SelectParentCompanyView()
        {
            InitializeComponent();
            this.Loaded += this.SelectParentCompanyView_Loaded;
        }

        private void SelectParentCompanyView_Loaded(object sender, RoutedEventArgs e)
        {
            // A DataContext of any other type gives null. The column is still hidden, but nothing
            // is preselected.
            var vm = DataContext as SelectParentCompanyVM;
            // With no columns, this step is skipped instead of First() throwing.
            if (gridControl.Columns != null && gridControl.Columns.Count >= 1)
                gridControl.Columns.First().Visible = false;

            if (vm != null)
            {
                // Preselects the client's current parent company. A null ParentClientFk matches
                // no row. SingleOrDefault throws if two entries share that Id.
                Expression<Func<Company, bool>> predicate = x => x.Id == vm.Client.ParentClientFk;
                // The expression is compiled into a delegate for the in-memory search. It needs
                // vm.Client to be set: a null Client throws as soon as the predicate runs on a
                // list entry, while an empty list never runs it.
                var indexToFocusOn = vm.ListOfCompanies.Value.SingleOrDefault(predicate.Compile());

                if (indexToFocusOn != null)
                {
                    // FocusedRow is set first so that FocusedRowHandle refers to the found
                    // company. That handle is then selected and scrolled into view.
                    view.FocusedRow = indexToFocusOn;
                    view.SelectRow(view.FocusedRowHandle);
                    view.ScrollIntoView(view.FocusedRowHandle);
                }
            }
        }

        #region Control events

        /// <summary>
        /// Respond to double clicking on a grid row by closing the dialog and signalling that a company has been selected.
        /// </summary>
        private void gridControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The handle comes from the mouse position. A click outside any row gives
            // InvalidRowHandle, and the handler returns.
            var rowHandle = view.GetRowHandleByMouseEventArgs(e);
            if (rowHandle == GridControl.InvalidRowHandle) return;
            // Group header rows are ignored, so double-clicking one neither selects nor closes.
            if (!gridControl.IsGroupRowHandle(rowHandle))
            {
                var vm = DataContext as SelectParentCompanyVM;
                if (vm != null)
                {
                    // The clicked row is not passed on. OK acts on SelectedCompany, and
                    // CanOkExecute stops it while that is null.
                    if (vm.CanOkExecute())
                    {
                        vm.OkExecute();
                    }
                }
            }
        }

        #endregion
    }
}
