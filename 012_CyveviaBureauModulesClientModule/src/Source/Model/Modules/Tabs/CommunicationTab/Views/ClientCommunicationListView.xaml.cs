/*
 * Code-behind for a DevExpress grid that lists a client's communications. On load it takes the
 * CommunicationListVM from the DataContext. For a logged-in user (id above zero) it restores the
 * saved grid layout from the database and starts a LayoutChangeMonitor. On unload it writes the
 * layout back only if the monitor saw width, order, visibility, sorting or grouping changes. Other
 * grid events keep the view model's selected items in step with the grid, run the edit command on
 * double-click and sort a column by date.
 */
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.GridLists;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Base.Services.GridLists.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Views
{
  public partial class ClientCommunicationListView : UserControl
  {
    private readonly ListViewTypeEnum listViewTypeEnum = ListViewTypeEnum.ClientCommunicationGridLayout;
    
    private CommunicationListVM vm;
    private ILayoutChangeMonitor layoutChangeMonitor;

    public ClientCommunicationListView()
    {
      InitializeComponent();
      Loaded += ClientCommunicationListView_Loaded;
      Unloaded += ClientCommunicationListView_Unloaded;
      // The property is set through the class, so it switches the check off for every DevExpress
      // view, not only this grid.
      DataViewBase.DisableOptimizedModeVerification = true;

    }

    private void ClientCommunicationListView_Loaded(object sender, RoutedEventArgs e)
    {
      vm = this.DataContext as CommunicationListVM;
      if (vm != null && vm.appServices.LoggedInUserId > 0)
      {
        vm.CommunicationGridStateTask.RestoreGridStateFromDb(vm.appServices.LoggedInUserId, CommunicationList, listViewTypeEnum);
        // The monitor is created only after the restore, so the restored layout is not counted as
        // a user change.
        layoutChangeMonitor = new LayoutChangeMonitor(CommunicationList);
      }
    }

    private void CommunicationList_OnEndGrouping(object sender, RoutedEventArgs e)
    {
      DxUtil.AutoShowHideGroupPanel(view);
    }

    private void ClientCommunicationListView_Unloaded(object sender, RoutedEventArgs e)
    {
      if (vm != null && layoutChangeMonitor != null && vm.appServices.LoggedInUserId > 0)
      {
        if (layoutChangeMonitor.Changes.HasFlag(LayoutChangeType.ColumnWidth) ||
            layoutChangeMonitor.Changes.HasFlag(LayoutChangeType.ColumnVisibleIndex) ||
            layoutChangeMonitor.Changes.HasFlag(LayoutChangeType.ColumnVisible) ||
            layoutChangeMonitor.Changes.HasFlag(LayoutChangeType.SortingChanged) ||
            layoutChangeMonitor.Changes.HasFlag(LayoutChangeType.ColumnGroupIndex))
        {
          vm.CommunicationGridStateTask.SaveGridStateToDb(vm.appServices.LoggedInUserId, CommunicationList, listViewTypeEnum);
          // Clearing the flags means that a later unload with no new changes does not save again.
          layoutChangeMonitor.Changes = 0;
        }
      }
    }

    /// <summary>
    /// The rows chosen in the grid are the view model's selected items.
    /// </summary>
    private void View_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      var listVM = DataContext as CommunicationListVM;
      if (listVM == null)
        return;

      // Removals are applied first, and the Contains check keeps a row that is already listed from
      // being added twice.
      foreach (CommunicationModel removed in e.RemovedItems.OfType<CommunicationModel>())
        listVM.SelectedCommunicationItems.Remove(removed);
      foreach (CommunicationModel added in e.AddedItems.OfType<CommunicationModel>())
      {
        if (!listVM.SelectedCommunicationItems.Contains(added))
          listVM.SelectedCommunicationItems.Add(added);
      }
    }

    private void View_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
      var listVM = DataContext as CommunicationListVM;
      if (listVM != null && listVM.EditCommunicationCommand.CanExecute(null))
        listVM.EditCommunicationCommand.Execute(null);
    }

    private void CommunicationList_OnCustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      try
      {
        // Both cell values are turned to text and parsed with the current culture. In a day-first
        // culture, "01.02.2020" against "03.01.2020" gives a positive result, so rows sort by date
        // and not by text. If either value is null or not a date, the exception is caught and the
        // pair counts as equal.
        DateTime date1 = DateTime.Parse(e.Value1.ToString());
        DateTime date2 = DateTime.Parse(e.Value2.ToString());

        e.Result = DateTime.Compare(date1, date2);
      }
      catch
      {
        e.Result = 0;
      }
      // Handled is set even after a failed parse, so the grid always uses this result instead of
      // its own comparison.
      e.Handled = true;
    }
  }
}
