/*
 * Runs partner and member searches through its background search base. Search narrows the people
 * to a candidate set by search type, loads that set and filters it in memory by name. FinishedArgs
 * wraps the outcome in the partner/member event args. A database context is resolved on the first
 * search and kept for later searches until Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common;
using Cyvevia.Bureau.Controls.Common;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl
{
    /// <summary>
    /// Searches partners, or the members of a partner, by name in the background. An extended
    /// search also takes inactive partners, and for members every person, not only the partner's.
    /// </summary>
    public class PartnerMemberSearchProvider : BackgroundSearchProvider<IPartnerMemberSearchEntity, PartnerMemberSearchProviderEventArgs>, IPartnerMemberSearchProvider
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Resolved lazily in Search and reused across searches; Dispose clears it, so a search
        /// after Dispose resolves a new one.
        /// </summary>
        private IBureauDbContext context;

        public PartnerMemberSearchProvider(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// Extended search is offered for members of a chosen partner.
        /// </summary>
        public bool IsVisibleExtendedSearch()
        {
            return Entity != null && Entity.SearchType == PartnerMemberSearchTypes.Member && Entity.ParentPartnerId.HasValue && !Entity.IsExtended;
        }

        protected override IList<object> Search(IPartnerMemberSearchEntity entity)
        {
            if (context == null)
            {
                context = configurator.Resolve<IBureauDbContext>();
            }
            // The starting set is every person; a member search that is extended, or has no parent
            // partner, keeps this whole set.
            IQueryable<Person> people = context.People;
            if (entity.SearchType == PartnerMemberSearchTypes.Partner)
            {
                // Partners only, and inactive partners too when the search is extended.
                people = people.Where(x => x.IsPartner && (entity.IsExtended || x.IsActivePartner));
            }
            else if (!entity.IsExtended && entity.ParentPartnerId.HasValue)
            {
                int partnerId = entity.ParentPartnerId.Value;
                // Only the members of the given partner, read through the partner-member links.
                people = context.PartnerMembers.Where(x => x.PartnerFk == partnerId).Select(x => x.PersonMember);
            }
            var value = entity.Value ?? string.Empty;
            // Candidates are loaded first and matched in memory, since Matches is plain C#. A null
            // text becomes empty, and the empty text matches every person with any non-empty name
            // field.
            return people.ToList().Where(x => Matches(x, value, entity.SearchPattern)).Cast<object>().ToList();
        }

        protected override PartnerMemberSearchProviderEventArgs FinishedArgs(object result, bool isCanceled)
        {
            return new PartnerMemberSearchProviderEventArgs(result, isCanceled);
        }

        private static bool Matches(Person person, string value, PartnerMemberSearchPatternsEnum pattern)
        {
            // True when any non-empty name field matches, ignoring case in the current culture;
            // any pattern other than StartWith or EndWith means contains. Example: text "son"
            // matches LastName "Johansson" under contains and EndWith, but not under StartWith.
            return new[] { person.CompanyName, person.FirstName, person.LastName, person.PersonFullName }
                .Where(x => !string.IsNullOrEmpty(x))
                .Any(x => pattern == PartnerMemberSearchPatternsEnum.StartWith ? x.StartsWith(value, StringComparison.CurrentCultureIgnoreCase)
                        : pattern == PartnerMemberSearchPatternsEnum.EndWith ? x.EndsWith(value, StringComparison.CurrentCultureIgnoreCase)
                        : x.IndexOf(value, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        public override void Dispose()
        {
            base.Dispose();
            context?.Dispose();
            context = null;
        }
    }
}
