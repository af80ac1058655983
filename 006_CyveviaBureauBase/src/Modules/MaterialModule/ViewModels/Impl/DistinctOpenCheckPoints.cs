/*
 * Finds open checkpoints that a material file event should close, then lets the user close them
 * one at a time. CheckIfMaterialHasOpenCheckPointWithCheckPointEvent walks the operation linked to
 * the material file. For a template it searches the child operations whose EndMonth matches the
 * file; otherwise it searches the operation's own active checkpoints. Each open checkpoint whose
 * type is tied to the given event is appended to a list owned by the caller, and entries already
 * in the list are skipped. DisplayCheckPointCloseDialog then asks a yes-or-no question for each
 * entry and marks the accepted checkpoints closed on the passed context, without saving it.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Enums;
using System;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl
{
    public class DistinctOpenCheckPoints : IDistinctOpenCheckPoints
    {
        /// <summary>
        /// Finns det öppna checkpoints med rätt typ. De läggs i listan så de kan stängs auto senare
        /// </summary>
        /// <param name="distinctOpenCheckPoints"></param>
        /// <param name="checkPointEventsEnum"></param>
        public void CheckIfMaterialHasOpenCheckPointWithCheckPointEvent(IBureauDbContext context, MaterialFile materialFile, CheckPointEventsEnum checkPointEventsEnum, int closedByAdminId, List<NewMaterialFileVM.CheckPointToClose> distinctOpenCheckPoints)
        {
            // Filtering on the file's OperationFk yields at most one operation when ids are
            // unique, so the loop normally runs once. A file without a matching operation gives an
            // empty list and adds nothing.
            var checkPointTemplates = context.OperationBases.OfType<Operation>().Where(x => x.Id == materialFile.OperationFk).ToList();  


            //hämta mappens period
            foreach (var mainOp in checkPointTemplates)
            {
                // Templates keep their checkpoints in per-period child operations, so only a child
                // whose EndMonth equals the file's EndMonth is searched; the template's own
                // checkpoints are not.
                if (mainOp.IsTemplate)
                {
                    foreach (var childOp in mainOp.ChildOperations)
                    {
                        if (childOp.EndMonth == materialFile.EndMonth)
                        {
                            foreach (CheckPoint cp in childOp.CheckPoints)
                            {
                                // Matches only checkpoints whose type carries this event key and
                                // that are still open. Unlike the non-template branch, this branch
                                // does not filter on the type's IsActive flag.
                                if (cp.CheckPointType.CheckPointEventFk != null && cp.CheckPointType.CheckPointEventFk == (int)checkPointEventsEnum && !cp.IsClosed)
                                {
                                    // The period name is built from the child operation and its
                                    // fiscal year. It later selects the dialog text that mentions
                                    // a period.
                                    string periodName = childOp.GetName(childOp.FiscalYear);
                                    // The close date is the file's ReturnedDate for the
                                    // material-returned event and its ReceivedDate for any other
                                    // event.
                                    var closeDate = checkPointEventsEnum == CheckPointEventService.GetMaterialReturnedEnum() ? materialFile.ReturnedDate : materialFile.ReceivedDate;
                                    AddDistinctCheckPointToClose(cp.CheckPointType.Name, mainOp.OperationType.Name, periodName, cp.Id, closeDate, closedByAdminId, distinctOpenCheckPoints);

                                }
                            }
                        }
                    }
                }
                else //ej mall
                {
                    // Non-template operations are searched only through checkpoints whose type is
                    // active.
                    var mainOpCheckPoints = mainOp.CheckPoints.Where(x => x.CheckPointType.IsActive);
                    foreach (CheckPoint cp in mainOpCheckPoints)
                    {
                        if (cp.CheckPointType.CheckPointEventFk != null && cp.CheckPointType.CheckPointEventFk == (int)checkPointEventsEnum && !cp.IsClosed)
                        {
                            var closeDate = checkPointEventsEnum == CheckPointEventService.GetMaterialReturnedEnum() ? materialFile.ReturnedDate : materialFile.ReceivedDate;
                            // A null period name marks this entry for the shorter dialog text,
                            // which has no period.
                            AddDistinctCheckPointToClose(cp.CheckPointType.Name, mainOp.OperationType.Name, null, cp.Id, closeDate, closedByAdminId, distinctOpenCheckPoints);

                        }
                    }
                }
                
            }
        }

       

        /// <summary>
        /// Returns true if the user accepts at least one checkpoint. Each accepted checkpoint is
        /// loaded by id and changed in the context, but the context is not saved here. An empty
        /// list shows no dialog and returns false.
        /// </summary>
        public bool DisplayCheckPointCloseDialog(IBureauDbContext context, List<NewMaterialFileVM.CheckPointToClose> distinctOpenCheckPointsToClose)
        {
            var shouldCheckpointsClose = false;
            if (distinctOpenCheckPointsToClose.Any())
            {
                foreach (var closeCheckPoint in distinctOpenCheckPointsToClose)
                {
                    // Entries without a period use the two-argument text (checkpoint and
                    // operation); the others add the period as a third argument.
                    if (string.IsNullOrEmpty(closeCheckPoint.PeriodName))
                    {
                        var closeCheckPointResult = DialogProvider.MessageBox.YesNo.Show(
 string.Format(ResourcesBureauBase.Do_You_Want_To_Complete_Checkpoint_Clause, closeCheckPoint.CheckPointName, closeCheckPoint.OperationName),
ResourcesBureauBase.Complete_Checkpoint);
                        if (closeCheckPointResult == DialogProvider.MessageBox.YesNoDialogResult.Yes)
                        {
                            // The close date and the closing administrator come from the entry,
                            // where they were set when the checkpoint was collected.
                            var checkPointToClose = context.OperationBases.OfType<CheckPoint>().FirstOrDefault(x => x.Id == closeCheckPoint.CheckPointId);
                            checkPointToClose.IsClosed = true;
                            checkPointToClose.ClosedOn = closeCheckPoint.CloseDate;
                            checkPointToClose.ClosedBy = closeCheckPoint.ClosedByAdminId;
                            shouldCheckpointsClose = true;
                        }
                    }
                    else
                    {
                        var closeCheckPointResult = DialogProvider.MessageBox.YesNo.Show(
String.Format(ResourcesBureauBase.Do_You_Want_To_Complete_CheckPoint_2, closeCheckPoint.CheckPointName, closeCheckPoint.OperationName, closeCheckPoint.PeriodName),
ResourcesBureauBase.Complete_Checkpoint);
                        if (closeCheckPointResult == DialogProvider.MessageBox.YesNoDialogResult.Yes)
                        {
                            var checkPointToClose = context.OperationBases.OfType<CheckPoint>().FirstOrDefault(x => x.Id == closeCheckPoint.CheckPointId);
                            checkPointToClose.IsClosed = true;
                            checkPointToClose.ClosedOn = closeCheckPoint.CloseDate;
                            checkPointToClose.ClosedBy = closeCheckPoint.ClosedByAdminId;
                            shouldCheckpointsClose = true;
                        }
                    }
                }

            }

            return shouldCheckpointsClose;
            
        }

        //Den får inte finnas i listan innan
        private static void AddDistinctCheckPointToClose(string checkPointName, string operationName, string periodName,int checkPointId, DateTime? closeDate, int closedByAdminId, List<NewMaterialFileVM.CheckPointToClose> openMaterialInlamnatCheckPoints)
        {
            //Den får inte finnas i listan innan
            var containsValue = openMaterialInlamnatCheckPoints.Where(
                x => x.CheckPointName == checkPointName
                && x.OperationName == operationName
                && x.PeriodName == periodName
                && x.CheckPointId == checkPointId).Any();
          
            // The duplicate check compares name, operation, period and id together. A checkpoint
            // reached twice, in one run or across several calls that share the same list, is
            // therefore listed only once.
            if (containsValue)
                return;
          

            // The nullable close date is unwrapped with Value, which requires the chosen returned
            // or received date to be set.
            openMaterialInlamnatCheckPoints.Add(
                new NewMaterialFileVM.CheckPointToClose(checkPointName, operationName, periodName, checkPointId, closeDate.Value, closedByAdminId));
        }
    }
}
