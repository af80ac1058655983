/*
 * Groups the facades used for SRU work behind one object. Each property creates its facade on
 * first read through a Unity ParameterOverride that passes this facade's Context. All four facades
 * then read and track on the same context, so one Save here stores their changes together.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// The SRU (tax file) work: the client, fiscal year, respite and document facades, all on this
    /// facade's one context so a single Save stores them together.
    /// </summary>
    public class SruDataFacade : BaseModuleFacade, ISruDataFacade
    {
        /// <summary>
        /// Each field stays null until its property is first read, then returns the same instance
        /// every time after.
        /// </summary>
        private IClientDataFacade clientDataFacade;
        private IFiscalYearDataFacade fiscalYearDataFacade;
        private IRespiteDataFacade respiteDataFacade;
        private IDocumentDataFacade documentDataFacade;

        public SruDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
        }

        public IClientDataFacade ClientDataFacade
        {
            get { return clientDataFacade ?? (clientDataFacade = container.Resolve<IClientDataFacade>(new ParameterOverride("context", Context))); }
        }

        public IFiscalYearDataFacade FiscalYearDataFacade
        {
            get { return fiscalYearDataFacade ?? (fiscalYearDataFacade = container.Resolve<IFiscalYearDataFacade>(new ParameterOverride("context", Context))); }
        }

        public IRespiteDataFacade RespiteDataFacade
        {
            get { return respiteDataFacade ?? (respiteDataFacade = container.Resolve<IRespiteDataFacade>(new ParameterOverride("context", Context))); }
        }

        public IDocumentDataFacade DocumentDataFacade
        {
            get { return documentDataFacade ?? (documentDataFacade = container.Resolve<IDocumentDataFacade>(new ParameterOverride("context", Context))); }
        }
    }
}
