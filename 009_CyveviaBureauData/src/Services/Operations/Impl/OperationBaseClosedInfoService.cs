/*
 * Maintains the closed and comment fields of an OperationBase held by the caller. UpdateIsClosed
 * and UpdateComment only set properties on the passed object and do not save it, so the caller
 * must persist it; UpdateIsClosed reads the stored row from a short-lived context just to decide
 * ClosedOn. The SRU check is separate: when one particular check point type is closed, it may
 * prompt the user and save a flag on the client in its own context.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
    public class OperationBaseClosedInfoService : IOperationBaseClosedInfoService
    {
        private readonly IEntityFactory entityFactory;

        public OperationBaseClosedInfoService(IEntityFactory entityFactory)
        {
            this.entityFactory = entityFactory;
        }

        public void CheckAndUpdateSRUInlämningIsCheckedForSRUklarFörInlämning(OperationBase operationBase, bool isClosed)
        {
            if (isClosed)
            {
                // Only a CheckPoint whose type has this exact GuidIdentifier can trigger the
                // prompt; any other operation, or reopening, does nothing.
                if (operationBase is CheckPoint operation
                    && operation.CheckPointType.GuidIdentifier == "{34C42C44-1DBF-4129-AEB6-67B4B6F5A415}")
                {
                    // A new context is used, so the client update below is saved independently of
                    // any context the caller holds.
                    using (IBureauDbContext context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                    {
                        var client = context.Clients
                            .SingleOrDefault(x => x.Id == operation.Operation.ClientFk);
                        // A missing client is skipped without a prompt.
                        if (client != null)
                        {
                            // Null and false both count as not set, so the question is asked in
                            // either case.
                            if (!client.ElectronicTaxReturn.HasValue || !client.ElectronicTaxReturn.Value)
                            {
                                var message = "\"SRU inlämning\" är inte satt. Vill du sätta den?";

                                var result = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.YesNo.Show(message,
                                    "SRU klar för inlämning",
                                    Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.YesNoDialogResult.Yes,
                                    Cyvevia.Base.Services.DialogService.DialogServiceIconEnum.None);
                                // Only a Yes answer changes and saves the client; No leaves it as
                                // it was.
                                if (result == Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.YesNoDialogResult.Yes)
                                {
                                    client.ElectronicTaxReturn = true;
                                    context.SaveChanges();
                                }
                            }
                        }
                    }
                }
            }
        }

        public void UpdateIsClosed(OperationBase operationBase, int administratorFk, bool isClosed, out OperationBase originalOperationBase)
        {
            operationBase.IsClosed = isClosed;

            using (IBureauDbContext context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                // When isClosed is true this must find a row, because its IsClosed and ClosedOn
                // are read below without a null check.
                originalOperationBase = context.OperationBases
                                                .Where(x => x.Id == operationBase.Id)
                                                .SingleOrDefault();
                if (isClosed)
                {
                    // ClosedBy is overwritten with the current administrator even when the
                    // operation was already closed.
                    operationBase.ClosedBy = administratorFk;
                    // ClosedOn is stamped only on an open-to-closed change; closing an
                    // already-closed operation keeps the stored time, so saving it again does not
                    // move it.
                    if (originalOperationBase.IsClosed != operationBase.IsClosed)
                    {
                        operationBase.ClosedOn = System.DateTime.Now;
                    }
                    else
                    {
                        operationBase.ClosedOn = originalOperationBase.ClosedOn;
                    }
                }
                else
                {
                    // Reopening clears both fields, so a later close stamps a fresh time.
                    operationBase.ClosedBy = null;
                    operationBase.ClosedOn = null;
                }
            }
        }

        public void UpdateComment(OperationBase operationBase, int administratorFk, string comment)
        {
            operationBase.Comment = comment;
            operationBase.CommentedBy = administratorFk;
            // Uses local time from DateTime.Now, like ClosedOn; nothing is saved here.
            operationBase.CommentedOn = System.DateTime.Now;
        }
    }
}
