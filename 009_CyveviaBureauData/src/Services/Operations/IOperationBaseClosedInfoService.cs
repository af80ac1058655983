using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations
{
    /// <summary>
    /// IOperationBaseClosedInfoService
    /// </summary>
    public interface IOperationBaseClosedInfoService
    {
        /// <summary>
        /// UpdateIsClosed
        /// </summary>
        void UpdateIsClosed(OperationBase operationBase, int administratorFk, bool isClosed, out OperationBase originalOperationBase);
        /// <summary>
        /// UpdateComment
        /// </summary>
        void UpdateComment(OperationBase operationBase, int administratorFk, string comment);
        /// <summary>
        /// CheckAndUpdateSRUInlämningIsCheckedForSRUklarFörInlämning
        /// </summary>
        void CheckAndUpdateSRUInlämningIsCheckedForSRUklarFörInlämning(OperationBase operationBase, bool isClosed);
    }
}
