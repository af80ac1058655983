/*
 * Holds the chosen client, its fiscal years and the selected year, and feeds the selected year to
 * an OperationsVM. Setting Client rebuilds FiscalYears and picks a year. Through the
 * CurrentFiscalYear setter, that choice reloads the operations unless IsInitializing is set;
 * RefreshOperationsView is the explicit reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Setting Client lists its fiscal years and picks the one that covers today, else the latest.
    /// </summary>
    public class ClientOperationsViewModel : NotificationObject, IClientOperationsViewModel
    {
        private Person client;
        private FiscalYear currentFiscalYear;
        private List<FiscalYear> fiscalYears = new List<FiscalYear>();

        public ClientOperationsViewModel()
        {
            OperationsVm = new OperationsVM();
        }

        public bool IsInitializing { get; set; }

        public IClientDataFacade DataFacade { get; set; }

        public IOperationsVM OperationsVm { get; private set; }

        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                // A null client gives an empty list, so CurrentFiscalYear becomes null and, when
                // not initializing, Load empties both row lists.
                FiscalYears = client == null
                    ? new List<FiscalYear>()
                    : client.FiscalYears.OrderBy(f => f.StartDate).ToList();
                var today = DateTime.Today;
                // Both bounds are inclusive. Example: with two years and today inside neither, the
                // year with the later StartDate is chosen; an empty list gives null.
                CurrentFiscalYear = FiscalYears.FirstOrDefault(f => f.StartDate <= today && today <= f.EndDate) ?? FiscalYears.LastOrDefault();
                // This is raised after FiscalYears and CurrentFiscalYear, so listeners to Client
                // find the new year already set.
                RaisePropertyChanged("Client");
            }
        }

        public List<FiscalYear> FiscalYears
        {
            get { return fiscalYears; }
            private set
            {
                fiscalYears = value;
                RaisePropertyChanged("FiscalYears");
            }
        }

        public FiscalYear CurrentFiscalYear
        {
            get { return currentFiscalYear; }
            set
            {
                currentFiscalYear = value;
                RaisePropertyChanged("CurrentFiscalYear");
                // During initialization the year is stored and announced, but the operations stay
                // as they were until RefreshOperationsView is called.
                if (!IsInitializing)
                {
                    RefreshOperationsView();
                }
            }
        }

        public void RefreshOperationsView()
        {
            OperationsVm.Load(CurrentFiscalYear);
        }
    }
}
