/*
 * Picks the data-facade call by the system filter, which is read from the app services on each
 * call. MyClients passes the administrator's client ids, MyMainOffice the administrator's own
 * office, and MyOffices every office assigned to the administrator; both office filters also pass
 * favourite client ids. Any other filter value goes to the unfiltered calls. Search and the
 * checked-out listing use the same mapping. The id helpers return empty lists when no
 * administrator or office is set, so the filtered call is still made rather than the unfiltered
 * one.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.SystemFilter;

namespace Cyvevia.Bureau.Base.Services.DocumentSearch.Impl
{
    /// <summary>
    /// Document search and the checked-out document list, both narrowed by the active
    /// administrator's current system filter (all, my clients, my main office, my offices).
    /// </summary>
    public class DocumentSearchService : IDocumentSearchService
    {
        private readonly ISetupConfigurator configurator;
        private readonly IDocumentDbFacade documentDbFacade;
        private readonly IAppServices appServices;
        private readonly ISystemFilterDataProvider systemFilterDataProvider;

        public DocumentSearchService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            documentDbFacade = configurator.Resolve<IDocumentDbFacade>();
            appServices = configurator.Resolve<IAppServices>();
            systemFilterDataProvider = configurator.Resolve<ISystemFilterDataProvider>();
        }

        public IEnumerable<Document> GetCheckedOutDocumentsWithSystemFilter()
        {
            // The filter is read anew on each call, so a change to it applies from the next
            // listing on.
            return GetCheckedOutDocuments(appServices.GetCurrentSystemFilter());
        }

        public IQueryable<Document> SearchDocumentsWithSystemFilter(string query)
        {
            var adminId = appServices.ActiveAdministratorId;
            // Example: with MyOffices and administrator 5, the query is passed as a one-element
            // array, together with the office ids and favourite client ids of administrator 5.
            switch (appServices.GetCurrentSystemFilter())
            {
                case SystemFilterEnum.MyClients:
                    return documentDbFacade.SearchMyClientDocuments(query, ClientIds(adminId));
                case SystemFilterEnum.MyMainOffice:
                    return documentDbFacade.SearchMyOFficeDocuments(new[] { query }, MainOffice(), true, FavoriteClientIds(adminId));
                case SystemFilterEnum.MyOffices:
                    return documentDbFacade.SearchMyOFficeDocuments(new[] { query }, Offices(adminId), true, FavoriteClientIds(adminId));
                // All, and any filter value not listed above, searches without narrowing.
                default:
                    return documentDbFacade.SearchAllDocuments(query);
            }
        }

        private IEnumerable<Document> GetCheckedOutDocuments(SystemFilterEnum systemFilter)
        {
            var adminId = appServices.ActiveAdministratorId;
            switch (systemFilter)
            {
                case SystemFilterEnum.MyClients:
                    return documentDbFacade.GetMyClientsCheckoutedDocuments(ClientIds(adminId));
                case SystemFilterEnum.MyMainOffice:
                    return documentDbFacade.GetMyOfficeCheckoutedDocuments(MainOffice(), FavoriteClientIds(adminId));
                case SystemFilterEnum.MyOffices:
                    return documentDbFacade.GetMyOfficeCheckoutedDocuments(Offices(adminId), FavoriteClientIds(adminId));
                default:
                    return documentDbFacade.GetAllCheckoutedDocuments();
            }
        }

        private IEnumerable<int> ClientIds(int? adminId)
        {
            // The administrator id is nullable; with no active administrator this gives an empty
            // list instead of calling the provider.
            return adminId.HasValue ? systemFilterDataProvider.GetClientIds(adminId.Value) : Enumerable.Empty<int>();
        }

        private IEnumerable<int> FavoriteClientIds(int? adminId)
        {
            return adminId.HasValue ? systemFilterDataProvider.GetFavoriteClientIds(adminId.Value) : Enumerable.Empty<int>();
        }

        private IEnumerable<int> Offices(int? adminId)
        {
            return adminId.HasValue ? systemFilterDataProvider.GetAdministratorOffices(adminId.Value) : Enumerable.Empty<int>();
        }

        private IEnumerable<int> MainOffice()
        {
            // Takes the active administrator's office id from the app services, not from the
            // provider, and wraps it as a one-element list so it fits the same parameter as
            // Offices.
            var officeId = appServices.ActiveAdministratorOfficeId;
            return officeId.HasValue ? new[] { officeId.Value } : new int[0];
        }
    }
}
