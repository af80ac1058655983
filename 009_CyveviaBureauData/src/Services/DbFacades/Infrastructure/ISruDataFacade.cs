/*
 * Declares a facade with no methods of its own that exposes the client, fiscal year, respite and
 * document facades as read-only properties.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    public interface ISruDataFacade : IBaseModuleFacade
    {
        IClientDataFacade ClientDataFacade { get; }
        IFiscalYearDataFacade FiscalYearDataFacade { get; }
        IRespiteDataFacade RespiteDataFacade { get; }
        IDocumentDataFacade DocumentDataFacade { get; }
    }
}
