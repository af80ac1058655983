using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Controls.Common
{
    /// <summary>
    /// Searches persons of the bureau database in the background: the entity's SearchType picks the
    /// kind of person, its SearchScope limits them to the signed-in user's office, and its value is
    /// matched by SearchPattern against the name, the client number and the personal ID number.
    /// </summary>
    public class PersonSearchProvider : BackgroundSearchProvider<ISearchEntity, SearchProviderEventArgs>, ISearchProvider
    {
        /// <summary>
        /// The person search has no extended form.
        /// </summary>
        public bool IsVisibleExtendedSearch()
        {
            return false;
        }

        /// <summary>
        /// Runs the last search again, for data changed since.
        /// </summary>
        public void Refresh()
        {
            if (Entity != null)
            {
                StartSearch(Entity);
            }
        }

        /// <summary>
        /// The search knows no signed-in user's rights, so it grants no access to other users'
        /// sensitive information.
        /// </summary>
        public bool CanAccessOtherUsersSensitiveInfo()
        {
            return false;
        }

        protected override IList<object> Search(ISearchEntity entity)
        {
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                var people = ByScope(ByType(context.People, entity.SearchType, entity.LoggedUserOfficeId), entity.SearchScope, entity.LoggedUserOfficeId);
                var value = (entity.Value ?? string.Empty).Trim();
                return people.ToList()
                    .Where(x => FitsType(x, entity.SearchType) && Matches(x, value, entity.SearchPattern))
                    .OrderBy(x => x.LastName).ThenBy(x => x.FirstName).ThenBy(x => x.CompanyName)
                    .Cast<object>().ToList();
            }
        }

        protected override SearchProviderEventArgs FinishedArgs(object result, bool isCanceled)
        {
            return new SearchProviderEventArgs(result, isCanceled);
        }

        private static IQueryable<Person> ByType(IQueryable<Person> people, SearchTypes type, int officeId)
        {
            switch (type)
            {
                case SearchTypes.Client: return people.Where(x => x.IsClient);
                case SearchTypes.ClientOfficial: return people.Where(x => x.IsOfficial);
                case SearchTypes.Administrator: return people.Where(x => x.IsAdministrator);
                case SearchTypes.ClientsAndOfficials: return people.Where(x => x.IsClient || x.IsOfficial);
                case SearchTypes.ClientsAndAdministrators: return people.Where(x => x.IsClient || x.IsAdministrator);
                case SearchTypes.AdministratorsAndOfficials: return people.Where(x => x.IsAdministrator || x.IsOfficial);
                case SearchTypes.PrivatePersonsOfficials: return people.Where(x => x.IsOfficial);
                case SearchTypes.PrivatePersonsOfficialsAndClients: return people.Where(x => x.IsOfficial || x.IsClient);
                case SearchTypes.Partner: return people.Where(x => x.IsPartner);
                case SearchTypes.Office: return people.Where(x => x.OfficeFk == officeId);
                default: return people;
            }
        }

        /// <summary>
        /// The person types (private or juridical) depend on the country, so they are told apart
        /// once the persons are read.
        /// </summary>
        private static bool FitsType(Person person, SearchTypes type)
        {
            switch (type)
            {
                case SearchTypes.JuridikPerson: return person.ClientMainTypeEnum == ClientMainTypeEnum.Juridical;
                case SearchTypes.PrivatePersonsOfficials:
                case SearchTypes.PrivatePersonsOfficialsAndClients: return person.ClientMainTypeEnum == ClientMainTypeEnum.Physical;
                default: return true;
            }
        }

        /// <summary>
        /// My clients and my main office keep to the signed-in user's office; the entity names no
        /// other office, so the other scopes search every office.
        /// </summary>
        private static IQueryable<Person> ByScope(IQueryable<Person> people, SearchScopeEnum scope, int officeId)
        {
            switch (scope)
            {
                case SearchScopeEnum.MyClients: return people.Where(x => x.IsClient && x.OfficeFk == officeId);
                case SearchScopeEnum.MainOffice: return people.Where(x => x.OfficeFk == officeId);
                default: return people;
            }
        }

        /// <summary>
        /// Names and the client number are matched as typed; the personal ID number is matched
        /// without its dashes and spaces, so "010190-1234" and "0101901234" find the same person.
        /// </summary>
        private static bool Matches(Person person, string value, SearchPatterns pattern)
        {
            var ssn = WithoutSeparators(person.Ssn);
            var ssnValue = WithoutSeparators(value);
            return new[] { person.FirstName, person.LastName, person.FullName, person.CompanyName, person.ClientNumber }
                .Where(x => !string.IsNullOrEmpty(x))
                .Any(x => Matches(x, value, pattern))
                || (ssn.Length > 0 && ssnValue.Length > 0 && Matches(ssn, ssnValue, pattern));
        }

        private static bool Matches(string text, string value, SearchPatterns pattern)
        {
            return pattern == SearchPatterns.StartWith ? text.StartsWith(value, StringComparison.CurrentCultureIgnoreCase)
                : pattern == SearchPatterns.EndWith ? text.EndsWith(value, StringComparison.CurrentCultureIgnoreCase)
                : text.IndexOf(value, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        private static string WithoutSeparators(string text)
        {
            return string.IsNullOrEmpty(text) ? string.Empty : text.Replace("-", string.Empty).Replace(" ", string.Empty);
        }
    }
}
