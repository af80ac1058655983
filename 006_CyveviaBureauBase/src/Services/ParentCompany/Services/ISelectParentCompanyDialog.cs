/*
 * Contract for showing the parent-company picker for a client through the given client data
 * facade.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Services.ParentCompany.Services
{
    public interface ISelectParentCompanyDialog
    {
        void Do(Person client, IClientDataFacade clientFacade);
    }
}
