/*
 * Builds a client's operations tab by creating a fresh operations view model for each non-null
 * subject and recording load-time analytics. When the same client is shown again, the previously
 * selected fiscal year is carried over if it still exists. The view model is configured while its
 * IsInitializing flag is set; then previousPerson is updated and the view is refreshed. The
 * analytics event reports a row count taken from the refreshed view model's period and non-period
 * rows.
 */
using System;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Microsoft.Practices.Unity;
using WK.Analytics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.ViewModels;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.ViewModels.Impl
{
  class ClientOperationsTabVM : InnerTabTabBaseVM, IClientOperationsTabVM
  {
    private readonly IUnityContainer container;
    private IClientOperationsViewModel clientOperationsViewModel;
    private Person previousPerson;
    private IAppServices appServices;

    public ClientOperationsTabVM(IUnityContainer container)
    {
      this.container = container;
      appServices = container.Resolve<IAppServices>();
    }

    public IClientOperationsViewModel ClientOperationsViewModel
    {
      get
      {
        return clientOperationsViewModel;
      }
      set
      {
        clientOperationsViewModel = value;
        this.RaisePropertyChanged("ClientOperationsViewModel");
      }
    }

    protected override void OnSubjectChanged()
    {
      // A null subject clears nothing and sends no analytics; the previous view model stays in
      // place.
      if (Subject == null)
      {
        return;
      }
      var performanceEventStart = AnalyticsService.StartPerformanceEvent("ClientCard.OperationTab.Load");
      var infoForAnalyzer = $"PersonId:{Subject.Id},Time:{Subject.IsTimeTracked}";

      int? recentFiscalYearId = null;
      // The fiscal year is carried over only when the person id matches the last one loaded, so
      // switching clients starts from the new view model's own default.
      if (ClientOperationsViewModel != null &&
          previousPerson.Id == Subject.Id && ClientOperationsViewModel.CurrentFiscalYear != null)
      {
        recentFiscalYearId = ClientOperationsViewModel.CurrentFiscalYear.Id;
      }

      // A new instance is resolved on every subject change; the old one is replaced, not reused.
      ClientOperationsViewModel = container.Resolve<IClientOperationsViewModel>();

      ClientOperationsViewModel.IsInitializing = true;
      ClientOperationsViewModel.DataFacade = container.Resolve<IClientDataFacade>("ClientDetailVM.ClientWorkspaceContext");
      ClientOperationsViewModel.Client = Subject;
      if (recentFiscalYearId != null)
      {
        // Checks with Any first because Single would throw if that fiscal year is no longer in the
        // list.
        if (ClientOperationsViewModel.FiscalYears.Select(x => x.Id).Any(x => x == recentFiscalYearId))
        {
          ClientOperationsViewModel.CurrentFiscalYear =
            ClientOperationsViewModel.FiscalYears.Single(x => x.Id == recentFiscalYearId);
        }
      }
      ClientOperationsViewModel.IsInitializing = false;
      // Must be set before the next subject change, whose fiscal-year comparison reads it.
      previousPerson = Subject;
      ClientOperationsViewModel.RefreshOperationsView();

      performanceEventStart.SendInfo(GetRows().ToString(), null, appServices.GetCurrentSystemFilter().ToString(), infoForAnalyzer);
    }

    private int GetRows()
    {
      // Starts with the top-level period and non-period rows, then adds child rows. Grandchild
      // rows are added only when a row's first child is an operation. Example: 2 period rows, one
      // having 3 operation children with 2 children each, gives 2 + 3 + 6 = 11.
      int count = ClientOperationsViewModel.OperationsVm.PeriodRowsB.Value.Count + ClientOperationsViewModel.OperationsVm.NonPeriodRowsB.Value.Count;
      foreach (var periodRow in ClientOperationsViewModel.OperationsVm.PeriodRowsB.Value)
      {
        if (periodRow.ChildrenRowsB.Value.Any())
        {
          count += periodRow.ChildrenRowsB.Value.Count;
          // The first child alone decides whether every sibling's children are counted; levels
          // below grandchildren are never counted.
          if (periodRow.ChildrenRowsB.Value[0].IsOperation.Value)
          {
            foreach (var rChildRow in periodRow.ChildrenRowsB.Value)
            {
              count += rChildRow.ChildrenRowsB.Value.Count;
            }
          }
        }
      }
      foreach (var nonPeriodRow in ClientOperationsViewModel.OperationsVm.NonPeriodRowsB.Value)
      {
        if (nonPeriodRow.ChildrenRowsB.Value.Any())
        {
          count += nonPeriodRow.ChildrenRowsB.Value.Count;
          if (nonPeriodRow.ChildrenRowsB.Value[0].IsOperation.Value)
          {
            foreach (var nChildRow in nonPeriodRow.ChildrenRowsB.Value)
            {
              count += nChildRow.ChildrenRowsB.Value.Count;
            }
          }
        }
      }

      return count;
    }

    Person ISubjectHolder.Subject
    {
      get { return Subject; }
      set { Subject = value; }
    }
  }
}
