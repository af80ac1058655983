/*
 * Deletes a saved client in two steps on the same context. First it drops the client's invoice
 * address, and that address's external guid when the address was saved. Then it passes the client
 * and the acting administrator's id to the client facade, whose result is returned.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	public class DeleteClientTask : IDeleteClientTask
	{
		private ISetupConfigurator setupConfigurator;
		private readonly IClientDbFacade clientDbFacade;
		private readonly IExternalGuidService guidService;

		public DeleteClientTask(ISetupConfigurator setupConfigurator)
		{
			this.setupConfigurator = setupConfigurator;
			clientDbFacade = setupConfigurator.Resolve<IClientDbFacade>();
			guidService = setupConfigurator.Resolve<IExternalGuidService>();
		}

		#region IDeleteClientTask Members

		public bool Do(IBureauDbContext context, Person client, int administratorId, out string errorMessage)
		{
			// No path sets a message, so failure shows only in the returned false.
			errorMessage = string.Empty;
			// Unsaved clients (Id zero or below) are rejected without touching the database.
			if (client.Id <= 0)
			{
				return false;
			}
			DeleteInvoiceAddress(context, client);
			return clientDbFacade.DeleteClient(context, client, administratorId);
		}

		#endregion

		/// <summary>
		/// The invoice address belongs to the client alone, so it goes with the client, together with its guid.
		/// </summary>
		private void DeleteInvoiceAddress(IBureauDbContext context, Person client)
		{
			var invoiceAddress = client.GetAddress(AddressTypeEnum.InvoiceAddress);
			if (invoiceAddress == null)
			{
				return;
			}
			// An address with Id zero or below was never saved and has no guid to delete, but it
			// is still removed below.
			if (invoiceAddress.Id > 0)
			{
				guidService.DeleteGuid(ExternalGuidTypeEnum.InvoiceAddress, invoiceAddress.Id, context);
			}
			// The address is removed from both the client's own collection and the context's set.
			client.Addresses.Remove(invoiceAddress);
			context.Addresses.Remove(invoiceAddress);
		}
	}
}
