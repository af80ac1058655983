/*
 * Runs the partner and member search end to end against the bureau database. Each test adds people
 * whose names share a random part, starts PartnerMemberSearchProvider, waits for OnSearchFinished
 * and checks which ids come back. The search entity is either built directly or made by
 * PartnerMemberSearchEntityConverter from a partner id and a search type. IsExtended widens a
 * member search beyond the partner's members and lets inactive partners into a partner search.
 * IsVisibleExtendedSearch offers the extension only for a member search that has not yet been
 * extended.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Converters;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The partner/member search of 006 as its control joins it: the search entity (made directly
    /// or by the views' SearchEntityConverter) handed to the provider, which searches the bureau
    /// database (SQL Server stand-in) in the background and reports through OnSearchFinished.
    /// </summary>
    [Collection("BureauDb")]
    public class PartnerMemberSearchTests
    {
        private static PartnerMemberSearchProvider NewProvider()
        {
            // Each provider gets a SetupConfigurator over a child container of the decorated data
            // container. Registrations made through it therefore stay out of the shared parent
            // container.
            return new PartnerMemberSearchProvider(new SetupConfigurator(UnityForData.Mgr.GetDecoratedContainer().CreateChildContainer()));
        }

        /// <summary>Starts the search on the thread pool's context and waits for OnSearchFinished.</summary>
        private static List<Person> Search(IPartnerMemberSearchProvider provider, IPartnerMemberSearchEntity entity)
        {
            // The handler sets this on the search's thread, and it is read only after the wait.
            // The wait on the event orders the write before the read.
            PartnerMemberSearchProviderEventArgs finished = null;
            using (var done = new ManualResetEventSlim())
            {
                EventHandler<PartnerMemberSearchProviderEventArgs> handler = (s, e) => { finished = e; done.Set(); };
                provider.OnSearchFinished += handler;
                var context = SynchronizationContext.Current;
                // No synchronization context is current while StartSearch runs. The caller's
                // context is put back in finally, whether or not the wait succeeded.
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    provider.StartSearch(entity);
                    // The 60-second limit turns a search that never reports into a failed assert
                    // instead of a hung test.
                    Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "the search did not finish");
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                    // The handler is removed because it captures done, which is disposed when the
                    // using block ends. A later search on the same provider must not signal it.
                    provider.OnSearchFinished -= handler;
                }
            }
            // A canceled search fails the test before SearchResult is read.
            Assert.False(finished.IsCanceled);
            // Every result must be a Person, or the cast throws.
            return provider.SearchResult.Cast<Person>().ToList();
        }

        private static Person Add(IBureauDbContext context, Person person)
        {
            context.People.Add(person);
            // Saving each person at once gives it an Id, which the tests compare against the
            // search results.
            context.SaveChanges();
            return person;
        }

        [Fact]
        public void APartnerSearchFindsTheActivePartnerByNameAndNotAPersonWhoIsNoPartner()
        {
            // The random eight-character part keeps these names unique in a database shared with
            // earlier runs, so older rows cannot match.
            var name = "Pms" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Person partner, other;
            using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
            {
                partner = Add(context, new Person { IsPartner = true, IsActivePartner = true, FirstName = "Anna", LastName = name + "sen" });
                // This person has the same last name but is only an administrator, so a partner
                // search must not return them.
                other = Add(context, new Person { IsAdministrator = true, IsActiveAdministrator = true, FirstName = "Bo", LastName = name + "sen" });
            }

            using (var provider = NewProvider())
            {
                // The value is lower-cased while the stored last name starts with Pms, so finding
                // the partner needs a case-insensitive Contains match.
                var found = Search(provider, new PartnerMemberSearchEntity { SearchType = PartnerMemberSearchTypes.Partner, SearchPattern = PartnerMemberSearchPatternsEnum.Contains, Value = name.ToLowerInvariant() });

                Assert.Contains(found, x => x.Id == partner.Id);
                Assert.DoesNotContain(found, x => x.Id == other.Id);
            }
        }

        /// <summary>
        /// The member search the converter makes from a partner id looks only among that partner's
        /// members and offers the extended search; once extended it finds any person and offers it
        /// no more. A partner search finds an inactive partner only when extended.
        /// </summary>
        [Fact]
        public void AMemberSearchKeepsToThePartnersMembersUntilExtendedAndInactivePartnersOnlyShowInAnExtendedSearch()
        {
            var name = "Pms" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Person partner, member, stranger, inactive;
            using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
            {
                partner = Add(context, new Person { IsPartner = true, IsActivePartner = true, CompanyName = "Firm " + name });
                member = Add(context, new Person { IsAdministrator = true, FirstName = "Carl", LastName = name });
                stranger = Add(context, new Person { IsAdministrator = true, FirstName = "Dora", LastName = name });
                inactive = Add(context, new Person { IsPartner = true, IsActivePartner = false, CompanyName = "Old " + name });
                // Only member is linked to the partner. The stranger shares the last name but has
                // no link, so only an extended search can reach them.
                context.PartnerMembers.Add(new PartnerMember { PartnerFk = partner.Id, MemberFk = member.Id });
                context.SaveChanges();
            }

            var converter = new PartnerMemberSearchEntityConverter();
            // The partner id plus the Member parameter yields a member search. ConvertBack must
            // return the same id, so the entity keeps the partner it was made for.
            var entity = (IPartnerMemberSearchEntity)converter.Convert(partner.Id, typeof(IPartnerMemberSearchEntity), "Member", CultureInfo.InvariantCulture);
            Assert.Equal(partner.Id, converter.ConvertBack(entity, typeof(int?), "Member", CultureInfo.InvariantCulture));
            using (var provider = NewProvider())
            {
                entity.Value = name;
                var members = Search(provider, entity);
                Assert.Contains(members, x => x.Id == member.Id);
                Assert.DoesNotContain(members, x => x.Id == stranger.Id);
                Assert.True(provider.IsVisibleExtendedSearch());

                // The same entity is reused, so it still carries the partner id. Setting
                // IsExtended is what lets the stranger through.
                entity.IsExtended = true;
                var everyone = Search(provider, entity);
                Assert.Contains(everyone, x => x.Id == stranger.Id);
                Assert.False(provider.IsVisibleExtendedSearch());

                var partnerSearch = (IPartnerMemberSearchEntity)converter.Convert(null, typeof(IPartnerMemberSearchEntity), "Partner", CultureInfo.InvariantCulture);
                partnerSearch.Value = name;
                var active = Search(provider, partnerSearch);
                // Without extension, only the active partner matches the shared name part, and no
                // extension is offered for this partner search either.
                Assert.Equal(new[] { partner.Id }, active.Select(x => x.Id));
                Assert.False(provider.IsVisibleExtendedSearch());

                partnerSearch.IsExtended = true;
                var all = Search(provider, partnerSearch);
                // Both sides are sorted because the order of an extended result is not part of the
                // check.
                Assert.Equal(new[] { partner.Id, inactive.Id }.OrderBy(x => x), all.Select(x => x.Id).OrderBy(x => x));
            }
        }
    }
}
