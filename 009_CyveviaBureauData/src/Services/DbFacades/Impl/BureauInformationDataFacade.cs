/*
 * Finds a client's bureau information through the client's office, with one query on Offices by
 * the client's OfficeFk. The result is null when no office matches or the office has no bureau
 * information.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// The bureau information of a client is the one of the client's office.
    /// </summary>
    public class BureauInformationDataFacade : BaseModuleFacade, IBureauInformationDataFacade
    {
        public BureauInformationDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
        }

        public BureauInformation GetBureauInformation(Person client)
        {
            // Copied to a local so the query captures a plain value instead of the client entity.
            var officeFk = client.OfficeFk;
            return Context.Offices.Where(x => x.Id == officeFk).Select(x => x.BureauInformation).FirstOrDefault();
        }
    }
}
