/*
 * Removes one official-role link between a person and a selected client, and records the outcome
 * on that client's view model. The caller supplies the person id, role type and test-run flag; the
 * client id comes from the view model. Each call opens and disposes its own database context.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.Model.Tasks.Impl
{
    public class DeleteRoleTask : IDeleteRoleTask
    {
        private readonly ISetupConfigurator configurator;

        public DeleteRoleTask(ISetupConfigurator setupConfigurator)
        {
            configurator = setupConfigurator;
        }

        /// <summary>
        /// Clients that are not ticked are tagged ignored and left untouched. On a test run a
        /// matching link is still looked up and reported as succeeded, but nothing is removed or
        /// saved. If several links match, only the first one found is deleted.
        /// </summary>
        public void Do(ISelectedClientVM selectedClientVM, int officialPersonId, OfficialType officialType,bool isTestRun)
        {
            if (!selectedClientVM.IsSelectedB.Value)
            {
                selectedClientVM.TagAsIgnored();
                return;
            }

            // Set before the lookup so the row shows as in progress; every later path replaces it
            // with failed or succeeded.
            selectedClientVM.TagAsPending();

            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
                // A link matches only when the person, the client (as parent) and the role type
                // all agree.
                var clientOfficial = dbContext.ClientOfficials.FirstOrDefault(x => x.OfficialFk == officialPersonId
                                                                                   && x.OfficialParentFk == selectedClientVM.ClientIdB.Value
                                                                                   && x.OfficialTypeFk == officialType.Id);                
                if (clientOfficial == null)
                {
                    selectedClientVM.TagAsFailed(ResourcesClientModule.This_Role_Person_Does_Not_Exist_On_This_Client);
                }
                else
                {
                    if (!isTestRun)
                    {
                        dbContext.ClientOfficials.Remove(clientOfficial);
                        // Saving per client means each deletion is committed on its own,
                        // independent of other clients in the same run.
                        dbContext.SaveChanges();       
                    }
                    selectedClientVM.TagAsSucceeded();
                }
            }
        }
    }
}
