/*
 * Builds tooltip and title strings for operations in several views. Most methods take an
 * OperationBase, while one ForStatusListCellVmDo overload takes the raw pieces instead and another
 * also returns a closed-by string.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetOperationBaseToolTipTask
    {
        string ForSimplifiedStatusListDo(OperationBase operationBase);

        string ForStatusListCellVmDo(bool isOperation, string administratorSignature, DateTime? date, string commentData,
            string commentSign, DateTime? commentTime);

        string ForOperationTabTitleDo(OperationBase operationBase);

        string ForStatusListColumnHeaderDo(string name, string description);

        string ForStatusListCellVmDo(OperationBase operationBase);

        string ForStatusListCellVmDo(OperationBase dbOperationBase, out string closedByString);

        string ForOperationTabCellDo(OperationBase operationBase);
    }

}
