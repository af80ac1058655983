using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Client.Views
{
    /// <summary>
    /// The simplified status list (IKryss) of one client: the client's operations of one operation
    /// type (in one fiscal year, or all years for fiscal year 0) with their check points, ticked
    /// when closed. Save stores the ticks, each changed one with who closed it and when (cleared on
    /// reopening); cancel drops them. The context lives as long as the dialog.
    /// </summary>
    public class IKryssVM : ISaveCancelCommands, IDisposable
    {
        private readonly IBureauDbContext context;
        private readonly IOperationBaseClosedInfoService closedInfoService;
        private readonly int administratorId;

        /// <summary>
        /// Each check point's tick as loaded, so that only the changed ones get who and when.
        /// </summary>
        private readonly Dictionary<CheckPoint, bool> loadedIsClosed;

        public IKryssVM(IBureauDbContext context, IOperationBaseClosedInfoService closedInfoService, int administratorId, int clientId, int operationTypeId, int fiscalYearId)
        {
            this.context = context;
            this.closedInfoService = closedInfoService;
            this.administratorId = administratorId;
            Operations = context.OperationBases.OfType<Operation>()
                .Include(o => o.CheckPoints.Select(c => c.CheckPointType))
                .Include(o => o.FiscalYear)
                .Include(o => o.OperationType.OperationPeriodType)
                .Where(o => o.ClientFk == clientId && o.OperationTypeFk == operationTypeId && !o.IsTemplate
                    && (fiscalYearId == 0 || o.FiscalYearFk == fiscalYearId))
                .ToList();
            loadedIsClosed = Operations.SelectMany(o => o.CheckPoints).ToDictionary(c => c, c => c.IsClosed);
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
            OperationBase original;
            foreach (var checkPoint in loadedIsClosed.Keys.Where(c => c.IsClosed != loadedIsClosed[c]))
            {
                closedInfoService.UpdateIsClosed(checkPoint, administratorId, checkPoint.IsClosed, out original);
            }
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
