using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl
{
    /// <summary>
    /// A client may always be marked liquidated; taking a liquidated client back is allowed only
    /// when no other active client holds its SSN, since liquidated clients skip the duplicate check.
    /// </summary>
    public class CanChangeIsLiquidatedTask : ICanChangeIsLiquidatedTask
    {
        private readonly ICanSaveSsnAsNewClientTask canSaveSsnAsNewClientTask;

        public CanChangeIsLiquidatedTask(ICanSaveSsnAsNewClientTask canSaveSsnAsNewClientTask)
        {
            this.canSaveSsnAsNewClientTask = canSaveSsnAsNewClientTask;
        }

        /// <summary>
        /// client holds the state before the change.
        /// </summary>
        public bool Do(Person client)
        {
            return !client.IsLiquidated || canSaveSsnAsNewClientTask.Do(client);
        }
    }
}
