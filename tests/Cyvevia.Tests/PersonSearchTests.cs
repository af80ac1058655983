/*
 * Checks PersonSearchProvider against the bureau database, using search entities made by
 * SearchEntityConverter from an office id and a search type. A name search must return only the
 * client with that unique name. An ID number typed with a dash after its sixth digit must match
 * the number stored without one. That search returns both offices' people with no scope and only
 * the given office's person with SearchScopeEnum.MainOffice. Each search builds a new provider and
 * waits up to 60 seconds for OnSearchFinished before reading SearchResult.
 */
using System;
using System.Linq;
using System.Threading;
using Cyvevia.Bureau.Controls.Common;
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The person search that the person search boxes hand their text to, over the bureau database
    /// (SQL Server stand-in), with the search entity the views' converter makes.
    /// </summary>
    [Collection("BureauDb")]
    public class PersonSearchTests
    {
        private static Person Client(IBureauDbContext context, string lastName, string ssn, int? officeFk)
        {
            // The person is added but not saved; callers call SaveChanges, so several people can
            // be stored together.
            var person = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, FirstName = "Search", LastName = lastName, Ssn = ssn, OfficeFk = officeFk };
            context.People.Add(person);
            return person;
        }

        private static int[] Search(string value, string searchType, int officeId, SearchScopeEnum scope = SearchScopeEnum.None)
        {
            // The office id goes in as the converted value and the search type as the parameter.
            // The culture is passed as null.
            var entity = (ISearchEntity)new SearchEntityConverter().Convert(officeId, typeof(ISearchEntity), searchType, null);
            entity.Value = value;
            entity.SearchScope = scope;
            using (var provider = new PersonSearchProvider())
            using (var finished = new ManualResetEventSlim())
            {
                // The handler only signals; the ids are read from SearchResult after the wait
                // succeeds.
                provider.OnSearchFinished += (s, e) => finished.Set();
                provider.StartSearch(entity);
                Assert.True(finished.Wait(TimeSpan.FromSeconds(60)), "the search did not finish");
                return provider.SearchResult.Cast<Person>().Select(x => x.Id).ToArray();
            }
        }

        [Fact]
        public void ASearchByNameFindsTheClientOfThatNameAndNotAnother()
        {
            string name = "Srch" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Person found, other;
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                found = Client(context, name + "sen", null, null);
                // The other client's last name keeps the random part but drops the Srch prefix, so
                // the full searched name cannot match it.
                other = Client(context, "Other" + name.Substring(4), null, null);
                context.SaveChanges();
            }

            var result = Search(name, "Client", 0);

            // Exactly one id is expected, which holds because no other row carries this random
            // name.
            Assert.Equal(new[] { found.Id }, result);
            Assert.DoesNotContain(other.Id, result);
        }

        /// <summary>
        /// The ID number is typed with its dash and stored without; the main-office scope leaves out
        /// the same number's person of another office.
        /// </summary>
        [Fact]
        public void AnSsnTypedWithItsDashFindsThePersonOfTheUsersMainOfficeOnly()
        {
            // Six digits followed by four form a ten-digit number. For example, 123456 and 7890
            // give 1234567890, which the test then types as 123456-7890.
            string ssn = new Random().Next(100000, 999999).ToString() + new Random().Next(1000, 9999).ToString();
            Person mine, elsewhere;
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                // The first office is used as the main office. The new office shares its region,
                // so the two clients differ only in OfficeFk.
                var head = context.Offices.First();
                var otherOffice = new Office { Name = "Search office " + ssn, RegionFk = head.RegionFk };
                context.Offices.Add(otherOffice);
                context.SaveChanges();
                mine = Client(context, "Mine", ssn, head.Id);
                elsewhere = Client(context, "Elsewhere", ssn, otherOffice.Id);
                context.SaveChanges();
            }
            // OfficeFk was set from head.Id before saving, so officeId is the main office's id.
            int officeId = mine.OfficeFk.Value;

            // With no scope, both people with this number are found; sorting makes the check
            // independent of result order.
            Assert.Equal(new[] { elsewhere.Id, mine.Id }.OrderBy(x => x), Search(ssn.Substring(0, 6) + "-" + ssn.Substring(6), "Client", officeId).OrderBy(x => x));
            Assert.Equal(new[] { mine.Id }, Search(ssn.Substring(0, 6) + "-" + ssn.Substring(6), "Client", officeId, SearchScopeEnum.MainOffice));
        }
    }
}
