/*
 * Anonymizes a person in place and adds the person's addresses, and any activities that only that
 * person administers, to the context as removals. Names become placeholders built from the Id,
 * contact fields are cleared and text custom fields are overwritten, but nothing is saved here.
 * The second class decides whether the logged-in user may modify a client's operations.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	public class AnonymizePersonTask : IAnonymizePersonTask
	{
		public const string AnonymizedPrivatePersonFirstName = "Anonym";

		private ISetupConfigurator setupConfigurator;
		public AnonymizePersonTask(ISetupConfigurator setupConfigurator)
		{
			this.setupConfigurator = setupConfigurator;
		}

		#region IAnonymizePersonTask Members

		public void Do(IBureauDbContext context, Person person)
		{
			// Private persons get first and last name placeholders and all other types get a
			// company placeholder, so a private person with Id 42 becomes "Anonym" / "Person 42".
			if (person.PersonTypeEnum == setupConfigurator.Resolve<IGetPrivatePersonEnumTask>().Do())
			{
				person.FirstName = AnonymizedPrivatePersonFirstName;
				person.LastName = "Person " + person.Id;
			}
			else
			{
				person.CompanyName = Properties.ResourcesBureauBase.Company + " " + person.Id;
			}

			if (person.IsAdministrator)
			{
                // The count of deleted administrators plus one gives the suffix: with 3 such rows,
                // signature "abc" becomes "abc_AP4", the password becomes the hash of "AP4", and
                // Ssn takes the new signature.
                var numberOfDeletedAdministrators = context.DeletedAdministrators.Count() + 1;
                person.Signature += "_AP" + numberOfDeletedAdministrators;
				person.Password = setupConfigurator.Resolve<IGetHashedStringTask>().Do("AP" + numberOfDeletedAdministrators);
				person.Ssn = person.Signature;
			}
			else
			{
				// Only a non-empty Ssn is replaced by a random one.
				if (!string.IsNullOrEmpty(person.Ssn))
                    person.Ssn = SsnRandomizer.RandomPersonSsn(person.PersonTypeEnum);
			}

			person.Phone1 = person.Phone2 = person.Phone3 = null;
			person.Url = person.Email = person.Email2 = person.EmailInvoice = null;
			person.Comment = null;

			foreach (CustomField customField in person.CustomFields)
			{
				if ((int)Cyvevia.Bureau.Data.Enums.CustomFieldTypeEnum.Text == customField.CustomFieldDefinition.CustomFieldTypeFk)
				{
					customField.Value = "Value ";
				}
			}

            // ToList copies the addresses first, so the loop does not enumerate person.Addresses
            // while removals from the context change it.
            foreach (Address address in person.Addresses.ToList())
			{
				context.Addresses.Remove(address);
			}

			// remove activities of this client that have no administrator other than the person
			var activitiesToDelete = context.Activities.Include(x => x.ActivityAdministrator).Where(x => x.ClientFk == person.Id && !x.ActivityAdministrator.Any(y => y.AdministratorFk != person.Id))
                .ToList();
			foreach (var activity in activitiesToDelete)
			{
				context.Activities.Remove(activity);
			}
		}

		#endregion
	}
}
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
	using System;
	using System.Linq;
	using System.Data.Entity;
	using Base;
	using Base.Tasks;
    using Base.Services.SetupConfiguration;
    using Data.Entities.Impl;
    using Data.Services.DbFacades.Infrastructure;

    public class IsAuthorizedToModifyOperationsTask : IIsAuthorizedToModifyOperationsTask
	{
	    private readonly ISetupConfigurator configurator;

	    public IsAuthorizedToModifyOperationsTask(ISetupConfigurator configurator)
	    {
	        this.configurator = configurator;
	    }

	    /// <summary>
	    /// Returns false for a null client or on any exception, and true at once for a system
	    /// administrator. Otherwise the client data facade checks whether the client exists for the
	    /// logged-in user id, and the facade is disposed after the check.
	    /// </summary>
	    public bool Do(Person client, IAppServices appServices)
		{
			try
			{
				if (client == null)
				{
					return false;
				}

				if (appServices.IsLoggedInUserSystemAdmin)
				{
					return true;
				}

			    using (var clientDataFacade = configurator.Resolve<IClientDataFacade>())
			    {
			        if (clientDataFacade.CheckIfClientExists(client.Id, appServices.LoggedInUserId))
			        {
			            return true;
			        }
			        return false;
			    }
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
