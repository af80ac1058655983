using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	public class DeleteAdminTask : IDeleteAdminTask
	{
		private ISetupConfigurator setupConfigurator;
		private readonly IAdminDbFacade adminDbFacade;

		public DeleteAdminTask(ISetupConfigurator setupConfigurator)
		{
			this.setupConfigurator = setupConfigurator;
			adminDbFacade = setupConfigurator.Resolve<IAdminDbFacade>();
		}

		#region IDeleteAdminTask Members

		public bool Do(IBureauDbContext context, Person client, int administratorId, out string errorMessage)
		{
			errorMessage = string.Empty;
			// Unsaved administrators (Id zero or below) are rejected without touching the database.
			if (client.Id <= 0)
			{
				return false;
			}
			// An administrator is kept as a person and only flagged as deleted, so the rows that
			// name him stay valid; the context's Administrators leave him out from then on.
			var admin = adminDbFacade.GetAdminById(context, client.Id);
			if (admin == null)
			{
				return false;
			}
			admin.IsAdministratorDeleted = true;
			admin.AdministratorDeletedBy = administratorId;
			return adminDbFacade.SaveAdministrator(context, admin);
		}

		#endregion
	}
}
