/*
 * Saves a context and reports the outcome on the client view model: a concurrency conflict tags it
 * as failed with a retry message, and any other result tags it as succeeded.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl
{
    public class MonitoredSaveTask : IMonitoredSaveTask
    {
        public void Do(IBureauDbContext dbContext, ISelectedClientVM selectedClient)
        {
            var result = dbContext.SaveChanges();

            // Only ConcurrencyError counts as a failure here.
            if (result == ContextSaveResultEnum.ConcurrencyError)
            {
                selectedClient.TagAsFailed("Konflikt mellan nyblivna förändringar i databasen och de som skulle göras. Försök igen.");
            }
            else
            {
                selectedClient.TagAsSucceeded();
            }
        }
    }
}
