/*
 * Supplies the administrators to the entity data provider base as a loader delegate that reads
 * them through the admin facade.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Base.Data.DataProviders.Impl
{
    /// <summary>
    /// The administrators, as the data layer's admin facade lists them; Refresh reloads them.
    /// </summary>
    public class AdminDataProvider : EntityDataProvider<Person>, IAdminDataProvider
    {
        private readonly IAdminDbFacade adminDbFacade;
        private readonly ISetupConfigurator configurator;

        public AdminDataProvider(ISetupConfigurator configurator)
            : this(configurator, configurator.Resolve<IAdminDbFacade>())
        {
        }

        /// <summary>
        /// The private constructor lets the facade, resolved once by the public constructor, be
        /// captured by the loader and also kept in a field.
        /// </summary>
        private AdminDataProvider(ISetupConfigurator configurator, IAdminDbFacade adminDbFacade)
            : base(() =>
            {
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    // ToList reads the admins while the fresh context is still open; the context
                    // is disposed as the loader returns.
                    return adminDbFacade.GetAllAdmins(context).ToList();
                }
            })
        {
            this.configurator = configurator;
            this.adminDbFacade = adminDbFacade;
        }
    }
}
