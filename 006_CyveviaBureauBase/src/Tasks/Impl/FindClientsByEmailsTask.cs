/*
 * Finds active clients whose email, second email or invoice email matches any given address,
 * ignoring case. It adds the people referenced as OfficialParentFk by contact-person links from
 * active officials whose addresses match. The result is a deferred query joined with Union, so a
 * person found both ways appears once.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	public class FindClientsByEmailsTask : IFindClientsByEmailsTask
	{
		private readonly ISetupConfigurator configurator;
		private readonly int contactPersonType;
		public FindClientsByEmailsTask(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
			// The contact person official type is resolved once and cast to int, so it can be
			// compared with OfficialTypeFk.
			contactPersonType = (int)configurator.Resolve<IGetContactPersonOfficialTypeEnumTask>().Do();
		}
		#region IFindClientsByEmailsTask Members

		public IEnumerable<Person> Do(IEnumerable<string> mailAddresses, IBureauDbContext dbContext = null)
		{

			// Null or empty input returns null, not an empty sequence.
			if (mailAddresses == null || !mailAddresses.Any())
			{
				return null;
			}

			// The addresses are lowered here because the query also compares lowered column
			// values.
			var emails = mailAddresses.Select(x => x.ToLower()).ToList();
			if(dbContext == null)
				dbContext = configurator.Resolve<IBureauDbContext>();
			var people = from p in dbContext.People where p.IsClient && p.IsActiveClient && (emails.Contains(p.Email.ToLower()) || emails.Contains(p.Email2.ToLower()) || emails.Contains(p.EmailInvoice.ToLower())) select p;
            var officials = from p in dbContext.People where p.IsOfficial && p.IsActiveOfficial && (emails.Contains(p.Email.ToLower()) || emails.Contains(p.Email2.ToLower()) || emails.Contains(p.EmailInvoice.ToLower())) select p;
            var officialIds = officials.Select(x => x.Id);
            var parentOfficialIds = from x in dbContext.ClientOfficials where x.OfficialTypeFk == contactPersonType && officialIds.Contains(x.OfficialFk) select x.OfficialParentFk;

            return people.Union(from x in dbContext.People where parentOfficialIds.Contains(x.Id) select x);
		}


		#endregion

	}
}
