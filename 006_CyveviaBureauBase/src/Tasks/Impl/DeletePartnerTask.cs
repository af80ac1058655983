/*
 * Deletes a partner in two steps on the caller's context. The partner data facade first removes
 * the partner's employees, then the person facade deletes the partner person for the given
 * administrator.
 */
using System;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	public class DeletePartnerTask : IDeletePartnerTask
	{
		private ISetupConfigurator setupConfigurator;
        private readonly IPersonDbFacade personDbFacade;
	    private readonly IPartnerDataFacade partnerDataFacade;


	    public DeletePartnerTask(ISetupConfigurator setupConfigurator)
	    {
	        this.setupConfigurator = setupConfigurator;
            // Both facades are resolved once here and reused by every call to Do.
            personDbFacade = setupConfigurator.Resolve<IPersonDbFacade>();
	        partnerDataFacade = setupConfigurator.Container.Resolve<IPartnerDataFacade>();
	    }


		#region IDeletePartnerTask Members

		public bool Do(IBureauDbContext context, Person partner, int administratorId, out string errorMessage)
		{
			try
			{
			    errorMessage = string.Empty;
                // A non-positive Id returns false before any deletion, and errorMessage stays
                // empty, so this false carries no message.
                if (partner.Id <= 0)
				{
					return false;
				}
			    partnerDataFacade.DeletePartnerEmployees(context, partner);
                return personDbFacade.DeletePerson(context, partner, administratorId);

			}
			catch (Exception)
			{
				throw;
			}
		}

		#endregion

	}
}
