using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Client.Views
{
    /// <summary>
    /// The simplified status list (IKryss) of one client: the client's operations of one operation
    /// type (in one fiscal year, or all years for fiscal year 0) with their check points, ticked
    /// when closed. Save stores the ticks; cancel drops them. The context lives as long as the
    /// dialog.
    /// </summary>
    public class IKryssVM : ISaveCancelCommands, IDisposable
    {
        private readonly IBureauDbContext context;

        public IKryssVM(IBureauDbContext context, int clientId, int operationTypeId, int fiscalYearId)
        {
            this.context = context;
            Operations = context.OperationBases.OfType<Operation>()
                .Include(o => o.CheckPoints.Select(c => c.CheckPointType))
                .Include(o => o.FiscalYear)
                .Include(o => o.OperationType.OperationPeriodType)
                .Where(o => o.ClientFk == clientId && o.OperationTypeFk == operationTypeId && !o.IsTemplate
                    && (fiscalYearId == 0 || o.FiscalYearFk == fiscalYearId))
                .ToList();
            SaveCommand = new DelegateCommand(Save);
            CancelCommand = new DelegateCommand(Close);
        }

        public List<Operation> Operations { get; private set; }

        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        private void Save()
        {
            context.SaveChanges();
            ReturnedOnClose = true;
            Close();
        }

        private void Close()
        {
            if (CloseRequest != null)
            {
                CloseRequest(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            context.Dispose();
        }
    }
}
