/*
 * Creates, saves, deletes and looks up Person records through an IBureauDbContext. CreatePerson
 * builds an entity, applies the Make* role setters and adds it to the context. SavePerson then
 * fills in missing address rows, saves, registers external GUIDs for the person, its addresses and
 * phones, and saves again, all inside one new transaction scope. DeletePerson removes dependent
 * rows and the person from the context but calls no save method itself, so the caller decides when
 * the removals reach the database.
 */
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Helpers;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.Services.Documents.Tasks;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
	public class PersonDbFacade : IPersonDbFacade
	{
		/// <summary>
		/// MakePartner writes this fixed value into Ssn, so every partner shares the same Ssn.
		/// </summary>
		private const string PartnerSsn = "Partner";
		private readonly ICustomFieldDbFacade customFieldDbFacade;
		private readonly IEntityFactory entityFactory;
		private readonly IExternalGuidService guidService;
		private readonly IDeleteOperationTask deleteOperationTask;
		private readonly IDeleteSruFileMetaDataFromDbTask deleteSruFileMetaDataFromDbTask;

		/// <summary>
		/// Most collaborators come from the container passed in, but the entity factory is resolved
		/// from UnityForData.Mgr.
		/// </summary>
		public PersonDbFacade(IUnityContainer container)
		{
			guidService = container.Resolve<IExternalGuidService>();
			customFieldDbFacade = container.Resolve<ICustomFieldDbFacade>();
			entityFactory = UnityForData.Mgr.Resolve<IEntityFactory>();
			deleteOperationTask = container.Resolve<IDeleteOperationTask>();
			deleteSruFileMetaDataFromDbTask = container.Resolve<IDeleteSruFileMetaDataFromDbTask>();
		}

		/// <summary>
		/// The entity is only added to the context here; nothing reaches the database until
		/// SavePerson or another save runs. Role setters run before Add, so custom fields and
		/// defaults are attached while the entity is still detached.
		/// </summary>
		public Person CreatePerson(IBureauDbContext context, PersonTypeEnum personTypeId, bool isClient, bool isAdministrator, bool isOfficial, bool isPartner, bool isMember)
		{
			var entity = entityFactory.Create<Person>();
			entity.PersonTypeFk = (int) personTypeId;
			entity.AuditorTypeFk = (int) AuditorHelper.GetNotAuditor();

			if (isClient)
			{
				MakeClient(context, entity);
			}

			if (isAdministrator)
			{
				MakeAdministrator(context, entity);
			}

			if (isOfficial)
			{
				MakeOfficial(context, entity);
			}

			if (isPartner)
			{
				MakePartner(context, entity);
			}
			entity.CategoryTypeFk = 1;

			context.People.Add(entity);
			return entity;
		}

		/// <summary>
		/// An office is assigned only when the person has none. With a logged-in administrator id,
		/// that administrator's office is copied, or it stays null if the id matches no row.
		/// Without an id, the first office is taken, and First throws if there are no offices.
		/// </summary>
		public void MakeAdministrator(IBureauDbContext context, Person entity, int? loggedInAdministratorId = null)
		{
			entity.IsAdministrator = entity.IsActiveAdministrator = true;
			entity.AccessLevelFk = (int) AccessLevelTypesEnum.Administrator;
			if (entity.OfficeFk == null)
			{
				if (loggedInAdministratorId != null)
				{
					var admin = context.Administrators.FirstOrDefault(x => x.Id == loggedInAdministratorId);
					if (admin != null)
					{
						entity.OfficeFk = admin.OfficeFk;
					}
				}
				else
				{
					entity.OfficeFk = context.Offices.First().Id;
				}
			}

			customFieldDbFacade.AddMissingCustomFieldsToPerson(context, entity);
			// This overwrites any password already set on the entity.
			entity.Password = string.Empty; // We want to store nulls not empty strings but don't want to change the Password field to not be mandatory at type.tt (since it might cause mayor side effects)
		}

		/// <summary>
		/// Beyond the flags and custom fields, clients also get the default respite type and
		/// electronic respite request settings.
		/// </summary>
		public void MakeClient(IBureauDbContext context, Person entity)
		{
			entity.IsClient = entity.IsActiveClient = true;
			customFieldDbFacade.AddMissingCustomFieldsToPerson(context, entity);

			ClientDbFacade.SetDefaultRespiteTypeAndElectronicRespiteRequest(entity);
		}

		public void MakeOfficial(IBureauDbContext context, Person entity)
		{
			entity.IsOfficial = true;
			customFieldDbFacade.AddMissingCustomFieldsToPerson(context, entity);
		}

		/// <summary>
		/// Unlike the other role setters, this adds no custom fields and replaces any existing Ssn.
		/// </summary>
		public void MakePartner(IBureauDbContext context, Person entity)
		{
			entity.IsPartner = true;
			entity.Ssn = PartnerSsn;
		}

		/// <summary>
		/// Saves person in the database.
		/// Uses a new TransactionScope.
		/// </summary>
		public bool SavePerson(IBureauDbContext context, Person person, string guid = null, bool inBatch = false)
		{
			// RequiresNew keeps this save independent of any ambient transaction. Returning
			// without Complete rolls back both saves below.
			using (var txscope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions() {IsolationLevel = IsolationLevel.ReadUncommitted}))
			{
				var contextSaveResult = ContextSaveResultEnum.Successful;

				// Captured before the first save, because saving assigns a positive Id and the
				// new-entity test would then be lost.
				var isNewEntity = person.Id <= 0;

				// The type list is taken once, before any empty address is added, so each check
				// below looks at the addresses the caller supplied.
				var addressTypes = person.Addresses.Select(x => x.AddressTypeFk).ToList();
				if (!addressTypes.Contains((int)AddressTypeEnum.MailingAddress))
				{
					// The mailing address is added before the invoice address so that
					// AddEmptyInvoiceAddress can find it and copy from it.
					AddEmptyMailingAddress(person);

				}
				if (!addressTypes.Contains((int)AddressTypeEnum.VisitingAdress))
				{
					AddEmptyVisitingAddress(person);

				}

				if (person.IsClient && !addressTypes.Contains((int)AddressTypeEnum.InvoiceAddress))
				{
					AddEmptyInvoiceAddress(person);
				}

				// The first save gives new person and address rows their database Ids, which the
				// GUID rows created below are keyed on.
				contextSaveResult = inBatch ? context.SaveBatchChanges() : context.SaveChanges();
				if (contextSaveResult != ContextSaveResultEnum.Successful)
				{
					// Disposing without Complete aborts the scope. The using block disposing it
					// again is harmless.
					txscope.Dispose();
					return false;
				}

				if (isNewEntity)
				{
					if (inBatch)
					{
						guidService.AddBatchGuid(ExternalGuidTypeEnum.Person, person.Id, guid, context);
					}
					else
					{
						guidService.AddGuid(ExternalGuidTypeEnum.Person, person.Id, guid, context);
					}
				}

				// Address GUIDs are always added through AddBatchGuid, whatever inBatch is. The
				// second save then writes those GUID rows.
				UpdateAddressGuids(context, person, isNewEntity);
				UpdatePhoneGuids(context, person);

				if (inBatch)
				{
					contextSaveResult = context.SaveBatchChanges();
				}
				else
				{
					contextSaveResult = context.SaveChanges();
				}

				if (contextSaveResult != ContextSaveResultEnum.Successful)
				{
					txscope.Dispose();
					return false;
				}

				txscope.Complete();
				return true;
			}
		}

		public Address AddEmptyVisitingAddress(Person person)
		{
			var entity = entityFactory.Create<Address>();
			entity.AddressTypeFk = (int) AddressTypeEnum.VisitingAdress;
			// Only the mailing address is marked as main.
			entity.IsMain = false;

			CommonEmptyAddressFields(entity);

			person.Addresses.Add(entity);
			return entity;
		}

		public Address AddEmptyMailingAddress(Person person)
		{
			var entity = entityFactory.Create<Address>();
			entity.AddressTypeFk = (int) AddressTypeEnum.MailingAddress;
			entity.IsMain = true;

			CommonEmptyAddressFields(entity);

			person.Addresses.Add(entity);
			return entity;
		}

		public Address AddEmptyInvoiceAddress(Person person)
		{
			var entity = entityFactory.Create<Address>();
			entity.AddressTypeFk = (int) AddressTypeEnum.InvoiceAddress;
			entity.IsMain = false;

			CommonEmptyAddressFields(entity);

			// When a mailing address exists, the invoice address starts as a copy of it and points
			// back to it through ParentAddressFk.
			var mailingAddress = person.Addresses.FirstOrDefault(x => x.AddressTypeFk == (int) AddressTypeEnum.MailingAddress);
			if (mailingAddress != null)
			{
				AddressHelper.CopyAddressData(mailingAddress, entity);
				entity.ParentAddressFk = mailingAddress.Id;
			}
			
			person.Addresses.Add(entity);
			return entity;
		}

		private void CommonEmptyAddressFields(Address entity)
		{
			// We want to store nulls not empty strings but don't want to change the type.tt (since it might cause mayor side effects)
			entity.Address1 = string.Empty;
			entity.Address2 = string.Empty;
			entity.PostalCode = string.Empty;
			entity.City = string.Empty;
			entity.Country = string.Empty;
		}

		/// <summary>
		/// Persons with Id of zero or less were never saved, so nothing is removed and the method
		/// reports success. The removals only mark rows in the context.
		/// </summary>
		public bool DeletePerson(IBureauDbContext context, Person person, int administratorId)
		{
			if (person.Id > 0)
			{
				// Material files, activities and operations are removed only when exactly one of
				// client, official or administrator is set. A client who is also an official keeps
				// them.
				if ((person.IsClient && !person.IsOfficial && !person.IsAdministrator) ||
				    (!person.IsClient && person.IsOfficial && !person.IsAdministrator) ||
				    (!person.IsClient && !person.IsOfficial && person.IsAdministrator))
				{
					DeletePersonMaterialFiles(context, person);
					DeletePersonActivities(context, person);
					DeletePersonOperations(context, person);
				}

				// A false result returns here, but removals already marked above and inside
				// DeletePersonRespite are not undone by this method.
				if (!DeletePersonRespite(context, person, administratorId))
				{
					return false;
				}

				person.FolderTemplateFk = null;
				DeleteClientAgreements(context, person);

				customFieldDbFacade.DeleteCustomFieldsFromPerson(context, person);
				guidService.DeleteGuid(ExternalGuidTypeEnum.Person, person.Id, context);
				DeleteAddressGuids(context, person);

				// Blanking all three phones makes UpdatePhoneGuids delete every phone GUID that
				// still exists for the person.
				person.Phone1 = person.Phone2 = person.Phone3 = string.Empty;
				UpdatePhoneGuids(context, person);

				DeleteClientOfficials(context, person);

				// Join rows between documents and communications are removed before the document
				// nodes and communications they refer to.
				DeleteDocumentsCommunications(context, person);

				DeleteDocumentNodesAndDocuments(context, person);

				DeleteCommunications(context, person);

				DeleteDigitalSignatures(context, person);

				DeleteAdminFans(context, person);

				DeleteAdminFavorites(context, person);

				// The person is removed last, after every dependent row handled above.
				context.People.Remove(person);
				
			}
			return true;
		}

		/// <summary>
		/// Each of the three checks blocks the deletion when any related record has a tax year in
		/// the current year or later. With a current year of Y, a record for Y or Y+1 shows the
		/// message and returns false, while one for Y-1 is allowed. The checks run in order, so
		/// respite-client removals may already be marked when a later check fails.
		/// </summary>
		private static bool DeletePersonRespite(IBureauDbContext context, Person person, int administratorId)
		{
			#region Respite Client

			var respiteClients = person.ClientOnRespiteRequest.ToList();

			// Local clock year, read once so all three checks compare against the same year.
			var currentYear = DateTime.Now.Year;

			if (respiteClients.Any())
			{
				var respiteForThisYear = respiteClients.Where(x => x.RespiteRequest.TaxYear.Year >= currentYear);

				if (respiteForThisYear.Any())
				{
					DialogProvider.MessageBox.Ok.Show(ResourceBureauData.Person_You_Are_Deleting_Is_Part_Of_Respite_This_Year_Therefore_Cannot_Be_Deleted);
					return false;
				}

				foreach (var i in respiteClients)
				{
					context.RespiteClients.Remove(i);
				}
			}
			#endregion


			#region Respite Request By Admin 

			var respiteRequestByAdmin = person.AdminOnRespiteRequests.ToList();
			if (respiteRequestByAdmin.Any())
			{
				var respiteRequestByAdminForThisYear = respiteRequestByAdmin.Where(x => x.TaxYear.Year >= currentYear).ToList();

				if (respiteRequestByAdminForThisYear.Any())
				{
					DialogProvider.MessageBox.Ok.Show(ResourceBureauData.Person_You_Are_Deleting_Has_Created_Respite_This_Year_Therefore_Cannot_Be_Removed);
					return false;
				}

				foreach(var i in respiteRequestByAdmin)
				{
					// Requests created by this person are reassigned to the administrator
					// performing the deletion instead of being removed.
					i.RespiteRequestByAdminFk = administratorId;
				}
			}
			#endregion

			#region Respite Delivery Plan

			var respiteDeliveryPlan = person.RespiteDeliveryPlan.ToList();
			if (respiteDeliveryPlan.Any())
			{
				var respiteDeliveryPlanForThisYear = respiteDeliveryPlan.Where(x => x.TaxYear.Year >= currentYear).ToList();
				if (respiteDeliveryPlanForThisYear.Any())
				{
					DialogProvider.MessageBox.Ok.Show(ResourceBureauData.Person_You_Are_Deleting_Is_Included_In_DeliveryPlan_This_Year_Therefore_Cannot_Be_Removed);
					return false;
				}

				foreach (var i in respiteDeliveryPlan)
				{
					// Delivery plans are kept; only UpdatedBy is set to the deleting
					// administrator.
					i.UpdatedBy = administratorId;
				}
			}
			#endregion


			return true;
		}

		private void DeleteDigitalSignatures(IBureauDbContext context, Person person)
		{
			var digitialSginatures = person.DigitalSignatureCaseFile_Client.ToList();
			foreach (var i in digitialSginatures)
			{
				context.DigitalSignatureCaseFiles.Remove(i);
			}

		}

		/// <summary>
		/// Both this method and DeleteAdminFavorites remove rows from the same AdminFavorites set,
		/// reached through the person's Fans and Favorites collections.
		/// </summary>
		private void DeleteAdminFans(IBureauDbContext context, Person person)
		{
			var adminFans = person.Fans.ToList();
			if (adminFans.Any())
			{
				foreach (var adminFan in adminFans)
				{
					context.AdminFavorites.Remove(adminFan);
				}
			}
		}

		private void DeleteAdminFavorites(IBureauDbContext context, Person person)
		{
			var adminFavorites = person.Favorites.ToList();
			if (adminFavorites.Any())
			{
				foreach (var adminFavorite in adminFavorites)
				{
					context.AdminFavorites.Remove(adminFavorite);
				}
			}
		}

		public bool IsPersonNotExists(IBureauDbContext context, string clientNumber)
		{
			// True when no person has this client number.
			return !context.People.Any(x => x.ClientNumber == clientNumber);
		}

		public Person GetPersonById(IBureauDbContext context, int id)
		{
			// SingleOrDefault returns null when nothing matches and throws when more than one row
			// matches.
			return context.People.SingleOrDefault(x => x.Id == id);
		}

		public Person GetPersonBySsn(IBureauDbContext context, string ssn)
		{
			// This throws if several persons share the Ssn. For example, two partners both
			// carrying the fixed partner value would make a lookup of that value throw.
			return context.People.SingleOrDefault(x => x.Ssn == ssn);
		}

		public bool CheckIfPersonExists(IBureauDbContext context, int id)
		{
			return context.People.Any(x => x.Id == id);
		}

		/// <summary>
		/// Custom fields, their definitions, definition types and values are loaded eagerly, so
		/// they can be read after the context is gone.
		/// </summary>
		public Person GetPersonWithCustomFields(IBureauDbContext context, int id)
		{
			return context.People.Include("CustomFields.CustomFieldDefinition")
				.Include("CustomFields.CustomFieldDefinition.CustomFieldType")
				.Include("CustomFields.CustomFieldDefinition.Values").SingleOrDefault(x => x.Id == id);
		}

		public IQueryable<Person> GetPersonByClientNumber(IBureauDbContext context, string clientNumber)
		{
			// The query is returned unexecuted, so callers can compose it further before it runs.
			return context.People.Where(x => x.ClientNumber == clientNumber);
		}

		public Person GetPersonWithDocumentNode(IBureauDbContext context, int id)
		{
			return context.People.Include("DocumentNodes").SingleOrDefault(x => x.Id == id);
		}

		public IEnumerable<int> GetClientIdsByFolderTemplateId(IBureauDbContext context, int folderTemplateId)
		{
			return context.People.Where(x => x.FolderTemplateFk == folderTemplateId).Select(x => x.Id).ToList();
		}

		public int GetNumberOfClientsWithFolderTemplateId(IBureauDbContext context, int folderTemplateId)
		{
			return context.People.Count(x => x.FolderTemplateFk == folderTemplateId);
		}

		public bool IsExistsDuplicatePerson(IBureauDbContext context, int personId, string ssn)
		{
			// The person's own row is excluded. For an unsaved person with Id 0, every stored row
			// with the same Ssn counts as a duplicate.
			return context.People.Any(x => x.Id != personId && x.Ssn == ssn);
		}

		public Person  GetPersonIdByEmail(IBureauDbContext context, string emailAddress)
		{
			// Partners and active partners are skipped. The address is matched against the main,
			// second and invoice email fields, and the first matching person is returned rather
			// than an id.
			var person = context.People.FirstOrDefault(p => !p.IsPartner && !p.IsActivePartner && (p.Email == emailAddress.ToLower() || p.Email2 == emailAddress.ToLower() || p.EmailInvoice == emailAddress.ToLower()));
			return person;
		}

		private void DeleteClientAgreements(IBureauDbContext context, Person client)
		{
			var clientAgreements = client.ClientAgreement.ToList();

			foreach (var i in clientAgreements)
			{
				context.ClientAgreements.Remove(i);
			}
		}

		private void DeleteDocumentsCommunications(IBureauDbContext context, Person person)
		{
			// Only the join rows between documents and communications are removed here; the
			// communications themselves are removed later by DeleteCommunications.
			if (person.Communications.Any())
			{
				var communications = person.Communications.ToList();

				foreach (var communication in communications)
				{
					var documentsCommunications = communication.Documents_Communications.ToList();
					foreach (var a in documentsCommunications)
					{
						context.Documents_Communications.Remove(a);
					}
				}
			}
		}

		private void DeleteCommunications(IBureauDbContext context, Person person)
		{
			var communications = person.Communications.ToList();
			foreach (var communication in communications)
			{
				var documentsCommunications = communication.CommunicationPerson.ToList();
				foreach (var a in documentsCommunications)
				{
					context.CommunicationPersons.Remove(a);
				}

				context.Communications.Remove(communication);
			}
		}

		private void DeleteDocumentNodesAndDocuments(IBureauDbContext context, Person person)
		{
			var documentNodes = person.DocumentNodes.ToList();
			foreach (var node in documentNodes)
			{
				var documents = node.Documents.ToList();
				foreach (var doc in documents)
				{
					// SRU file metadata is cleaned up only under the Swedish culture, and always
					// before the document row itself is removed.
					if (ThreadCurrentCulturesHelper.IsSweden)
					{
						deleteSruFileMetaDataFromDbTask.Do(context, doc.Id, doc.FileExtension, false);
					}
					context.Documents.Remove(doc);
				}

				context.DocumentNodes.Remove(node);
			}
		}

		private void DeleteClientOfficials(IBureauDbContext context, Person person)
		{
			// The person is matched on either side of the client-official link, so rows where they
			// are the parent and rows where they are the official both go.
			var clientOfficials = context.ClientOfficials
				.Where(x => x.OfficialParentFk == person.Id || x.OfficialFk == person.Id)
				.ToList();

			foreach (var i in clientOfficials)
			{
				context.ClientOfficials.Remove(i);
			}
		}

		private void DeletePersonMaterialFiles(IBureauDbContext context, Person person)
		{
			var materialFiles = person.MaterialFileOnClient.ToList();
			foreach (var materialFile in materialFiles)
			{
				context.MaterialFiles.Remove(materialFile);
			}
		}

		private void DeletePersonActivities(IBureauDbContext context, Person person)
		{
			var activities = person.Activities.ToList();
			foreach (var activity in activities)
			{
				context.Activities.Remove(activity);
			}
		}

		private void DeletePersonOperations(IBureauDbContext context, Person person)
		{
			var operations = person.Operations.ToList();
			foreach (var operation in operations)
			{
				// Each operation is handed to the delete task together with its own fiscal year.
				deleteOperationTask.Do(context, person, operation, operation.FiscalYear);
			}
		}

		private void UpdateAddressGuids(IBureauDbContext context, Person person, bool isNewEntity)
		{
			UpdateAddressGuid(context, ExternalGuidTypeEnum.MailingAddress, person, isNewEntity, AddressTypeEnum.MailingAddress);
			UpdateAddressGuid(context, ExternalGuidTypeEnum.VisitingAdress, person, isNewEntity, AddressTypeEnum.VisitingAdress);
			UpdateAddressGuid(context, ExternalGuidTypeEnum.InvoiceAddress, person, isNewEntity, AddressTypeEnum.InvoiceAddress);
		}

		private void UpdatePhoneGuids(IBureauDbContext context, Person person)
		{
			UpdatePhoneGuid(context, ExternalGuidTypeEnum.Phone1, person.Id, person.Phone1);
			UpdatePhoneGuid(context, ExternalGuidTypeEnum.Phone2, person.Id, person.Phone2);
			UpdatePhoneGuid(context, ExternalGuidTypeEnum.CellPhone, person.Id, person.Phone3);
		}

		private void UpdateAddressGuid(IBureauDbContext context, ExternalGuidTypeEnum guidType, Person person, bool isNewEntity, AddressTypeEnum addressType)
		{
			try
			{
				// SingleOrDefault throws if the person has two addresses of the same type. The
				// catch below only rethrows, so that exception reaches SavePerson's caller.
				var address = person.Addresses.SingleOrDefault(a => a.AddressTypeFk == (int) addressType);
				// Only consulted for existing persons; for a new person the address gets a GUID
				// without querying.
				var existsGuid = !isNewEntity && address != null && context.ExternalGuids.Any(g => g.ExternalGuidTypeFk == (int) guidType && g.Fk == address.Id);
				if (address != null)
				{
					if (isNewEntity || !existsGuid)
					{
						guidService.AddBatchGuid(guidType, address.Id, null, context);
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void UpdatePhoneGuid(IBureauDbContext context, ExternalGuidTypeEnum guidType, int personId, string phone)
		{
			// Phone GUIDs are keyed on the person id, not on the phone value. A non-empty phone
			// with no GUID gets one; an empty phone with a GUID loses it. Changing one non-empty
			// number to another leaves the GUID unchanged.
			var existsGuid = context.ExternalGuids.Any(g => g.ExternalGuidTypeFk == (int) guidType && g.Fk == personId);

			if (!string.IsNullOrEmpty(phone) && !existsGuid)
			{
				guidService.AddBatchGuid(guidType, personId, null, context);
				return;
			}

			if (string.IsNullOrEmpty(phone) && existsGuid)
			{
				guidService.DeleteGuid(guidType, personId, context);
			}
		}

		private void DeleteAddressGuids(IBureauDbContext context, Person person)
		{
			foreach (var address in person.Addresses)
			{
				ExternalGuidTypeEnum guidType;
				// Any address type other than visiting or invoice is treated as a mailing address
				// when choosing which GUID to delete.
				switch ((AddressTypeEnum) address.AddressTypeFk)
				{
					case AddressTypeEnum.VisitingAdress:
						guidType = ExternalGuidTypeEnum.VisitingAdress;
						break;
					case AddressTypeEnum.InvoiceAddress:
						guidType = ExternalGuidTypeEnum.InvoiceAddress;
						break;
					default:
						guidType = ExternalGuidTypeEnum.MailingAddress;
						break;
				}

				guidService.DeleteGuid(guidType, address.Id, context);
			}
		}
	}
}
