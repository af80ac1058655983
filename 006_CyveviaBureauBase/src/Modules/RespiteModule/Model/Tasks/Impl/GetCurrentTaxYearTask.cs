/*
 * Looks up the current tax year through the respite database facade. The facade is resolved once
 * when the task is built, while Do resolves a new database context on each call and disposes it
 * before returning the facade's result.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;


namespace Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks.Impl
{
    class GetCurrentTaxYearTask : IGetCurrentTaxYearTask 
    {
        private readonly ISetupConfigurator setupConfigurator = null;
        private IRespiteDbFacade respiteDbFacade = null;

        public GetCurrentTaxYearTask(ISetupConfigurator setupConfigurator)
        {
            this.setupConfigurator = setupConfigurator;
            respiteDbFacade = setupConfigurator.Resolve<IRespiteDbFacade>();
        }

        public TaxYear Do()
        {
            using (var dbContext = setupConfigurator.Resolve<IBureauDbContext>())
                return respiteDbFacade.GetCurrentTaxYear(dbContext);                
        }
    }
}
