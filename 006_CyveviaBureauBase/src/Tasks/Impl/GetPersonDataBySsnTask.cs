/*
 * The register query is looked up once, when the task is built, and is reused on every call.
 * Failures never reach the caller: they are shown to the user and logged.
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
    /// <summary>
    /// Fills a person from the national register through the IPersonSsnQuery registered for the
    /// current country.
    /// </summary>
    public class GetPersonDataBySsnTask : IGetPersonDataBySsnTask
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ISetupConfigurator configurator;
        private readonly IPersonSsnQuery personSsnQuery;

        public GetPersonDataBySsnTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            personSsnQuery = configurator.Resolve<IPersonSsnQuery>();
        }

        public void Do(Person client, IBureauDbContext context)
        {
            try
            {
                // The query fills the given person and gets the context to work with. The result
                // is only written to the log.
                var result = personSsnQuery.Do(client, context);
                Log.Info($"Register query for person {client.Id}: {result}");
            }
            catch (Exception e)
            {
                // The error text is shown in an OK message box and then logged with its exception.
                // It is not rethrown.
                MessageBox.Ok.Show(e.Message);
                Log.Error("Register query failed", e);
            }
        }

        public bool CanExecute(Person client, IBureauDbContext context)
        {
            // With no person or an empty SSN there is nothing to query, so the query itself is
            // never asked.
            if (client == null || string.IsNullOrEmpty(client.Ssn))
                return false;
            // Otherwise the country's query decides whether this SSN may be sent.
            return personSsnQuery.IsValidSsnForQuery(client.Ssn);
        }
    }
}
