/*
 * Fills two bound properties with the active administrator's signature and office name. The person
 * is read through a context that is resolved fresh for each call and disposed afterwards.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	internal class GetSessionInfoTask : IGetSessionInfoTask
	{
		private readonly ISetupConfigurator configurator;
		private readonly IAppServices appServices;

		public GetSessionInfoTask(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
			appServices = configurator.Resolve<IAppServices>();
		}

		public void Decorate(IBoundProperty<string> userNameB, IBoundProperty<string> officeNameB)
		{         
            using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
            {
                var currentId = appServices.ActiveAdministratorId;
	            // If no person has the active id, SingleOrDefault yields null and the next line
	            // throws.
	            Person activeAdmin = context.People.SingleOrDefault(x => x.Id == currentId);
	            userNameB.Value = activeAdmin.Signature;
				// Office is read inside the using block, while the context is still open.
				officeNameB.Value = activeAdmin.Office.Name;
			}
		}
	}
}
