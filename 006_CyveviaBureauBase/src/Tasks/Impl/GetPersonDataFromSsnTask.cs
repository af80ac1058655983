/*
 * Runs a culture-specific SSN query on a person. The constructor picks the Norwegian or the Danish
 * query implementation from the current thread culture. CanExecute checks that the person has a
 * client number and that a query exists and accepts the SSN; Do runs it, showing any exception in
 * a message box and logging it.
 */
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.AkReg;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using log4net;
using System;
using System.Reflection;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class GetPersonDataFromSsnTask : IGetPersonDataFromSsnTask
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ISetupConfigurator configurator;
        private readonly IPersonFromSsnQuery personFromSsnQuery;

        public GetPersonDataFromSsnTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // For any other culture personFromSsnQuery stays null, so CanExecute returns false and
            // a call to Do ends in the catch below.
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                personFromSsnQuery = configurator.Resolve<INO_AkRegSsnQuery>();
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                personFromSsnQuery = configurator.Resolve<IDK_SsnQuery>();
            }
        }

        public void Do(Person person, IBureauDbContext context)
        {
            try
            {
                personFromSsnQuery.Do(person, context);
            }
          
            catch (Exception e)
            {
               // The exception is not rethrown, so the caller cannot tell a failed query from a
               // successful one.
               MessageBox.Ok.Show(e.Message);
                Log.Error($"Exception: {ExceptionHelper.ShowAllExceptionMessages(e)}");
            }
        }

        public bool CanExecute(Person client, IBureauDbContext context)
        {
            // A null client or an empty ClientNumber returns false before any culture check, and
            // Sweden always returns false.
            if (client == null || string.IsNullOrEmpty(client.ClientNumber))
                return false;
            return !ThreadCurrentCulturesHelper.IsSweden && personFromSsnQuery != null && personFromSsnQuery.IsValidSsnForQuery(client);
        }
    }
}
