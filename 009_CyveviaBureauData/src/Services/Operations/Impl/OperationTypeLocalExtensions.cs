using System;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
    /// <summary>
    /// Lets the reference-data builders hand a just-created operation type straight on to the
    /// code that adds its checkpoints.
    /// </summary>
    public static class OperationTypeLocalExtensions
    {
        public static void Let(this OperationTypeLocal operationTypeLocal, Action<OperationTypeLocal> action)
        {
            action(operationTypeLocal);
        }
    }
}
