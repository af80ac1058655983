/*
 * Removes a person's official role. A person who is also a client or administrator keeps their
 * record: the official flag is cleared and their communication-person rows and invoice-reference
 * client links are removed. Any other person is deleted through the person facade. Afterwards,
 * clients whose invoice-reference link points to a time-tracked parent are handed to the
 * integration extensions for an update. The context is saved only if both the deletion and that
 * update succeed.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Helpers;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class DeleteOfficialTask : IDeleteOfficialTask
    {
        private ISetupConfigurator setupConfigurator;
        private readonly IPersonDbFacade personDbFacade;

		public DeleteOfficialTask(ISetupConfigurator setupConfigurator)
		{
		    this.setupConfigurator = setupConfigurator;
		    personDbFacade = setupConfigurator.Resolve<IPersonDbFacade>();

		}

		public bool Do(IBureauDbContext context, Person official, int administratorId, out string errorMessage)
		{
			try
			{
				errorMessage = string.Empty;

			    // An unsaved person (Id of 0 or less) returns false with an empty message and
			    // nothing is touched.
			    if (official.Id > 0)
			    {
			        var returnValue = false;

			        IEnumerable<ClientOfficial> invoiceReferences = GetInvoiceReferenceOfficials(context, official.Id);
			        // The client ids are collected before any link is removed. Reading
			        // IsTimeTracked relies on the Include in GetInvoiceReferenceOfficials having
			        // loaded OfficialParent.
			        var invoiceReferenceClients = invoiceReferences.Where(x => x.OfficialParent.IsTimeTracked).Select(x => x.OfficialParentFk).ToList();
			        if (official.IsClient || official.IsAdministrator)
			        {
			            official.IsOfficial = false;
			            SetOfficialToNull(context, official.Id, invoiceReferences);
			            returnValue = true;
			        }
			        else
			        {
			            returnValue = personDbFacade.DeletePerson(context, official, administratorId);
			        }

			        if (returnValue)
			        {
			            // Null means no integration work happened, because there were no clients
			            // or no extensions. An empty string means success and adds a notice to the
			            // message. Any other text is an error: the whole call fails and nothing is
			            // saved.
			            string integrationError = DoIntegrationCleanup(invoiceReferenceClients);
			            if (integrationError != null)
			            {
			                if (!string.IsNullOrWhiteSpace(integrationError))
			                {
			                    returnValue = false;
			                    errorMessage += "\r\n" + integrationError;
			                }
			                else
			                {
			                    errorMessage += ResourcesBureauBase.Person_InvoiceReference_Was_Deleted_In_BureauTime;
                            }
			            }
			        }

			        if (returnValue)
			        {
			            // On failure the removals stay pending, unsaved, in the caller's context.
			            context.SaveChanges();
			        }

			        return returnValue;
			    }

			    return false;
			}
			catch (Exception)
			{

				throw;
			}

		}

		/// <summary>
		/// Removes every communication-person row of the person and the given invoice-reference
		/// links. The removals are staged in the context and not saved here.
		/// </summary>
		private void SetOfficialToNull(IBureauDbContext context, int officialId, IEnumerable<ClientOfficial> invoiceReferences)
		{
			var communicationPersons = context.CommunicationPersons.Where(x => x.PersonFk == officialId).ToList();
			foreach (CommunicationPerson communicationPerson in communicationPersons)
			{
				context.CommunicationPersons.Remove(communicationPerson);
			}

		    foreach (ClientOfficial clientOfficial in invoiceReferences)
		    {
		        context.ClientOfficials.Remove(clientOfficial);
		    }
        }

		private IEnumerable<ClientOfficial> GetInvoiceReferenceOfficials(IBureauDbContext context, int officialId)
		{
		    // The invoice-reference official type comes from a task resolved on each call, so it
		    // follows the current setup.
		    int invoiceReferenceType = (int)setupConfigurator.Resolve<IGetInvoiceReferenceEnumTask>().Do();
            return context.ClientOfficials.Where(x => x.OfficialFk == officialId && x.OfficialTypeFk == invoiceReferenceType).Include(x => x.OfficialParent).ToList();
        }

        private string DoIntegrationCleanup(IEnumerable<int> clientIds)
		{
			if (clientIds == null || !clientIds.Any())
			{
				return null;
			}

		    var integrationDataFacade = setupConfigurator.Resolve<IIntegrationDataFacade>();
		    bool hasExtensions = integrationDataFacade.HasExtensions();
		    if (hasExtensions)
			{
				// FinalizeEdit runs before the result is checked, so the edit is closed on a
				// failed update too, though not if UpdateClients throws.
				integrationDataFacade.InitializeEdit();

				var result = integrationDataFacade.UpdateClients(clientIds, false);

				integrationDataFacade.FinalizeEdit();

				if (!result.Result)
				{
					return ResultMessageHelper.GetIntegrationActionResult(result);
				}

				return string.Empty;
			}

			return null;
		}
    }
}
