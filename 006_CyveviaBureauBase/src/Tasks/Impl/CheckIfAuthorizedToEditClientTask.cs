/*
 * Decides whether the logged-in user may edit a client. Ownership of the client together with the
 * edit-my-clients right grants access; failing that, the edit-all-clients right decides.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class CheckIfAuthorizedToEditClientTask : ICheckIfAuthorizedToEditClientTask
    {
        private readonly ISetupConfigurator configurator;

        public CheckIfAuthorizedToEditClientTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public bool Do(int clientId)
        {
            var context = configurator.Resolve<IAppServices>();

            var loggedInAdminId = context.LoggedInUserId;


            using (var db = configurator.Resolve<IBureauDbContext>())
            {
                // An unknown clientId or a client owned by someone else fails this test and falls
                // through to the broader right; the database context is disposed when the using
                // block ends.
                if (db.Clients.Any(x => x.Id == clientId && x.AdministratorFk == loggedInAdminId))
                {
                    if (context.CheckAuthorization(ConstantsForClient.AuthEditMyClients))
                        return true;
                }

                return context.CheckAuthorization(ConstantsForClient.AuthEditAllClients);
            }
        }
    }
}
