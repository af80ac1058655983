/*
 * Builds the bureau database once for the BureauDb collection and tests the data layer against it.
 * BureauDbFixture drops and creates the database named by the configured connection through a
 * master connection, then runs the schema and seed scripts batch by batch. DataPersonDbTests take
 * fresh containers and contexts for each step, so every read-back comes from the database and not
 * from a tracked entity. They cover the model version check, saving, updating and deleting a
 * person, a duplicate key error, creating fiscal years forwards and backwards, removing year-bound
 * custom fields, a daughter company link, board members' election status and the system filter's
 * client lists.
 */
using System;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Cyvevia.Bureau.Data.Services.SystemFilter;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// Loads 009's schema and seed rows (Database/01_Schema.sql, 02_Seed.sql; batches split at GO) through the
    /// SQL Server stand-in into the database that the config's BureauContextContainer names.
    /// </summary>
    public sealed class BureauDbFixture
    {
        public BureauDbFixture()
        {
            // Returns the root folder under which the schema and seed scripts are read.
            string root = SqlStandInFixture.StartStandIn();
            // The configured entity connection holds a SqlClient connection string; its initial
            // catalog names the database to rebuild.
            var provider = new SqlConnectionStringBuilder(ProviderConnectionString);
            string database = provider.InitialCatalog;
            // A database cannot be dropped while connected to it, so this connects to master; with
            // pooling off, disposing really closes that connection.
            var master = new SqlConnectionStringBuilder(provider.ConnectionString) { InitialCatalog = "master", Pooling = false };
            using (var c = new SqlConnection(master.ConnectionString))
            {
                c.Open();
                // Dropping an existing database first lets the rebuild run again and again; the
                // name is spliced into the commands inside brackets.
                SqlStandInFixture.Run(c, "IF DB_ID('" + database + "') IS NOT NULL DROP DATABASE [" + database + "]");
                SqlStandInFixture.Run(c, "CREATE DATABASE [" + database + "]");
            }
            using (var c = new SqlConnection(provider.ConnectionString))
            {
                c.Open();
                // The schema must run before the seed, whose rows go into its tables.
                foreach (var script in new[] { "01_Schema.sql", "02_Seed.sql" })
                {
                    var batch = new StringBuilder();
                    // An extra GO is appended so the text after the script's last GO is still run
                    // as a batch.
                    foreach (var line in File.ReadAllLines(Path.Combine(root, "009_CyveviaBureauData", "Database", script)).Concat(new[] { "GO" }))
                    {
                        // GO is a batch separator for client tools, not T-SQL, so its lines are
                        // matched after trimming and in any case and are never sent.
                        if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                        {
                            // Empty batches, such as between two GO lines in a row, are skipped.
                            if (batch.ToString().Trim().Length > 0) SqlStandInFixture.Run(c, batch.ToString());
                            batch.Clear();
                        }
                        else batch.AppendLine(line);
                    }
                }
            }
        }

        /// <summary>The SqlClient part of the config's BureauContextContainer entry.</summary>
        public static string ProviderConnectionString =>
            new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings["BureauContextContainer"].ConnectionString).ProviderConnectionString;
    }

    /// <summary>The tests that recreate the bureau database share it, one at a time.</summary>
    [CollectionDefinition("BureauDb")]
    public sealed class BureauDbCollection : ICollectionFixture<BureauDbFixture> { }

    /// <summary>
    /// The data layer as the service and the desktop client join it (UnityForData, BureauDbContext from the
    /// config's connection, VersionTracker, PersonDbFacade) against the stand-in.
    /// </summary>
    [Collection("BureauDb")]
    public class DataPersonDbTests : IDisposable
    {
        /// <summary>The document manager's root folder for the tests that make a client's folders.</summary>
        private readonly string documents = Path.Combine(Path.GetTempPath(), "cyvevia-documents-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Each call builds a new decorated container; the tests call it for each step.
        /// </summary>
        private static IUnityContainer Container() => UnityForData.Mgr.GetDecoratedContainer();

        public void Dispose()
        {
            if (Directory.Exists(documents)) Directory.Delete(documents, true);
        }

        [Fact]
        public void VersionTrackerReadsTheDatabasesModelVersionAndItMatchesTheCode()
        {
            var tracker = Container().Resolve<IVersionTracker>();

            // The version the seed wrote into the database has to equal the one the code expects.
            Assert.Equal(tracker.CurrentModelVersionInCode, tracker.CurrentModelVersionInDb);
            Assert.True(tracker.IsMatching);
        }

        [Fact]
        public void PersonWithAnAddressIsSavedReadBackWithIncludeUpdatedAndDeleted()
        {
            // the culture the service sets (da-DK): it picks the country's person, address and auditor types
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            // The context's culture is a static set together with the thread cultures.
            BureauDbContext.CultureName = "da-DK";
            var container = Container();
            var facade = container.Resolve<IPersonDbFacade>();
            int id;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var person = facade.CreatePerson(context, PersonTypeEnum.DK_Privatperson, true, false, false, false, false);
                person.FirstName = "Anna";
                person.LastName = "Hansen";
                person.ClientNumber = "SQL-1";
                // The mailing address is added empty and filled afterwards, before the save.
                var address = facade.AddEmptyMailingAddress(person);
                address.Address1 = "Vestergade 1";
                address.City = "Aarhus";
                Assert.True(facade.SavePerson(context, person));
                // The database assigns the Id on save, so a positive value shows the insert went
                // through.
                id = person.Id;
                Assert.True(id > 0);
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                // A fresh context with the addresses included, so the check reads what was stored.
                var person = context.People.Include(p => p.Addresses).First(p => p.Id == id);
                Assert.Equal("Hansen", person.LastName);
                var mailing = person.Addresses.Single(a => a.AddressTypeFk == (int)AddressTypeEnum.MailingAddress);
                Assert.Equal("Aarhus", mailing.City);
                // SavePerson adds the visiting and, for a client, the invoice address the person lacked.
                Assert.Equal(3, person.Addresses.Count);

                // Changing the tracked entities and saving again through SavePerson makes it an
                // update of the same rows.
                person.LastName = "Jensen";
                mailing.City = "Odense";
                Assert.True(facade.SavePerson(context, person));
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var person = context.People.Include(p => p.Addresses).First(p => p.Id == id);
                Assert.Equal("Jensen", person.LastName);
                Assert.Equal("Odense", person.Addresses.Single(a => a.AddressTypeFk == (int)AddressTypeEnum.MailingAddress).City);

                // DeletePerson takes the first system administrator's id and is followed by
                // SaveChanges on the same context.
                Assert.True(facade.DeletePerson(context, person, container.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator().Id));
                context.SaveChanges();
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                Assert.False(facade.CheckIfPersonExists(context, id));
                // The person's addresses are gone along with the person.
                Assert.Empty(context.Addresses.Where(a => a.PersonFk == id));
            }
        }

        [Fact]
        public void DuplicateKeyOnSaveComesBackAsSqlException()
        {
            using (var context = Container().Resolve<IBureauDbContext>())
            {
                // The seed already has an address type with this Id, so the insert must violate
                // the key.
                context.AddressTypes.Add(new AddressType { Id = (int)AddressTypeEnum.MailingAddress, Name = "again" });

                // EF wraps the SqlException in its own update exceptions, so the InnerException
                // chain is walked until one turns up.
                var error = Assert.ThrowsAny<Exception>(() => context.SaveChanges());
                Exception inner = error;
                while (inner != null && !(inner is SqlException)) inner = inner.InnerException;
                Assert.NotNull(inner);
                // 2627 is the error number SQL Server reports for a violated primary key or unique
                // constraint.
                Assert.Equal(2627, ((SqlException)inner).Number);
            }
        }

        /// <summary>Saves a new client (Danish private person) with the given fiscal-year type and settings; returns its id.</summary>
        private static int SaveClient(string lastName, int fiscalYearTypeFk, Action<Person> set = null)
        {
            // Set on every call since other tests switch these cultures.
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            var facade = Container().Resolve<IPersonDbFacade>();
            using (var context = Container().Resolve<IBureauDbContext>())
            {
                var client = facade.CreatePerson(context, PersonTypeEnum.DK_Privatperson, true, false, false, false, false);
                client.LastName = lastName;
                // The last name also serves as client number, so each test's clients differ by the
                // names it passes.
                client.ClientNumber = lastName;
                client.FiscalYearTypeFk = fiscalYearTypeFk;
                // The callback runs after the defaults are set and before the save, so it can set
                // the administrator, manager or official flag.
                set?.Invoke(client);
                Assert.True(facade.SavePerson(context, client));
                return client.Id;
            }
        }

        /// <summary>
        /// Loads the client with its year type and fiscal years, as the year task is given them in
        /// these tests.
        /// </summary>
        private static Person LoadClient(IBureauDbContext context, int id) =>
            context.People.Include(p => p.FiscalYearType).Include(p => p.FiscalYears).First(p => p.Id == id);

        [Fact]
        public void FiscalYearsAreCreatedUpToTheDateAskedForWithTheLeapDayAsEndAndStored()
        {
            // The year task may make client folders, so the document root points at this test's
            // temp folder.
            SystemManager.SetRootFolderPathForDocumentManager(documents);
            int id = SaveClient("FY-March", 3); // fiscal year March to February
            var task = Container().Resolve<IGetFiscalYearAndCreateIfNotExistsTask>();

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                var client = LoadClient(context, id);
                // 10 May 2023 with a March–February year gives 1 March 2023 to 29 February 2024,
                // as 2024 is a leap year.
                var first = task.Do(context, client, new DateTime(2023, 5, 10), true);
                Assert.Equal(new DateTime(2023, 3, 1), first.StartDate);
                Assert.Equal(new DateTime(2024, 2, 29), first.EndDate);

                // 1 June 2027 gives 1 March 2027 to 29 February 2028, and the three years in
                // between are created as well.
                var later = task.Do(context, client, new DateTime(2027, 6, 1), true);
                Assert.Equal(new DateTime(2027, 3, 1), later.StartDate);
                Assert.Equal(new DateTime(2028, 2, 29), later.EndDate);

                // 15 January 2024 lies in the first year, so the task hands back that same object
                // and makes no new year.
                Assert.Same(first, task.Do(context, client, new DateTime(2024, 1, 15), true));
            }

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                var ends = LoadClient(context, id).FiscalYears.OrderBy(y => y.StartDate).Select(y => y.EndDate).ToList();
                // Five stored years, ending on 28 February except in the leap years 2024 and 2028.
                Assert.Equal(new[] { new DateTime(2024, 2, 29), new DateTime(2025, 2, 28), new DateTime(2026, 2, 28), new DateTime(2027, 2, 28), new DateTime(2028, 2, 29) }, ends);
            }
        }

        [Fact]
        public void FiscalYearsBeforeTheEarliestAreCreatedBackToTheDateAskedFor()
        {
            SystemManager.SetRootFolderPathForDocumentManager(documents);
            int id = SaveClient("FY-July", 7); // fiscal year July to June
            var task = Container().Resolve<IGetFiscalYearAndCreateIfNotExistsTask>();

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                var client = LoadClient(context, id);
                // 10 March 2023 with a July–June year gives 1 July 2022 to 30 June 2023.
                var first = task.Do(context, client, new DateTime(2023, 3, 10), true);
                Assert.Equal(new DateTime(2022, 7, 1), first.StartDate);
                Assert.Equal(new DateTime(2023, 6, 30), first.EndDate);

                // 1 August 2020 gives 1 July 2020 to 30 June 2021; the gap year July 2021 to June
                // 2022 is filled too, making three years.
                var earlier = task.Do(context, client, new DateTime(2020, 8, 1), true);
                Assert.Equal(new DateTime(2020, 7, 1), earlier.StartDate);
                Assert.Equal(new DateTime(2021, 6, 30), earlier.EndDate);
            }

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                Assert.Equal(3, LoadClient(context, id).FiscalYears.Count);
            }
        }

        [Fact]
        public void AYearBoundFieldNoLongerValidForClientsIsRemovedFromEachFiscalYearOfAClient()
        {
            SystemManager.SetRootFolderPathForDocumentManager(documents);
            int id = SaveClient("CF-Years", 1);
            var task = Container().Resolve<IGetFiscalYearAndCreateIfNotExistsTask>();

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                var client = LoadClient(context, id);
                // Two calendar years, 2023 and 2024, each to carry its own value of the year-bound
                // field.
                var years = new[] { task.Do(context, client, new DateTime(2023, 5, 10), true), task.Do(context, client, new DateTime(2024, 5, 10), true) };
                var definition = new CustomFieldDefinition { Name = "Test.Turnover", CustomFieldTypeFk = 2, IsFiscalYearBond = true };
                context.CustomFieldDefinitions.Add(definition);
                // One value per fiscal year, tied to it by FiscalYearFk.
                foreach (var year in years) client.CustomFields.Add(new CustomField { CustomFieldDefinition = definition, FiscalYearFk = year.Id, Value = "0" });
                context.SaveChanges();

                Container().Resolve<ICustomFieldDbFacade>().DeleteOldCustomFieldFromPeople(context, definition);
                context.SaveChanges();
                // No value of this definition may remain in any of the client's years.
                Assert.Equal(0, context.CustomFields.Count(f => f.CustomFieldDefinitionFk == definition.Id));
                // The definition itself is removed afterwards so it does not stay behind for later
                // tests.
                context.CustomFieldDefinitions.Remove(definition);
                context.SaveChanges();
            }
        }

        [Fact]
        public void ATimeOfDayOnAFiscalYearsLastDayFindsThatYearAndMakesNoLaterOne()
        {
            SystemManager.SetRootFolderPathForDocumentManager(documents);
            int id = SaveClient("FY-LastDay", 1); // fiscal year January to December
            var task = Container().Resolve<IGetFiscalYearAndCreateIfNotExistsTask>();

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                var client = LoadClient(context, id);
                var first = task.Do(context, client, new DateTime(2023, 5, 10), true);
                // 14:30 on 31 December is later than the midnight stored as the end date, yet it
                // still finds the 2023 year.
                Assert.Same(first, task.Do(context, client, new DateTime(2023, 12, 31, 14, 30, 0), true));

                // Likewise 31 December 2025 at 14:30 creates the years 2024 and 2025 and no 2026,
                // three years in all.
                var later = task.Do(context, client, new DateTime(2025, 12, 31, 14, 30, 0), true);
                Assert.Equal(new DateTime(2025, 12, 31), later.EndDate);
            }

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                Assert.Equal(3, LoadClient(context, id).FiscalYears.Count);
            }
        }

        [Fact]
        public void ADaughterCompanyLinkIsStored()
        {
            int mother = SaveClient("DC-Mother", 1);
            int daughter = SaveClient("DC-Daughter", 1);
            var task = Container().Resolve<IGetClientOfficialParentForOfficialAndTypeTask>();

            // The task works on the two client ids alone.
            task.AddDaughterCompanyIfNotExists(mother, daughter);

            Assert.Equal(mother, task.GetCurrentMotherCompanyId(daughter));
        }

        /// <summary>A company with the calendar years 2022 and 2023 and a board member's relations to it; gives back 2023.</summary>
        private static FiscalYear SaveCompanyWithBoardMember(string name, params ClientOfficial[] relations)
        {
            // Two clients: the company and the person who sits on its board.
            int company = SaveClient(name, 1);
            int member = SaveClient(name + "-Member", 1);
            using (var context = Container().Resolve<IBureauDbContext>())
            {
                context.FiscalYears.Add(new FiscalYear { ClientFk = company, FiscalYearTypeFk = 1, StartDate = new DateTime(2022, 1, 1), EndDate = new DateTime(2022, 12, 31) });
                // Add returns the added entity, so the 2023 year can be handed back.
                var year = context.FiscalYears.Add(new FiscalYear { ClientFk = company, FiscalYearTypeFk = 1, StartDate = new DateTime(2023, 1, 1), EndDate = new DateTime(2023, 12, 31) });
                foreach (var relation in relations)
                {
                    // Callers give the relations only their dates; company, member and board type
                    // are filled in here.
                    relation.OfficialParentFk = company;
                    relation.OfficialFk = member;
                    relation.OfficialTypeFk = (int)OfficialTypeEnum.DK_Bestyrelsesmedlem;
                    context.ClientOfficials.Add(relation);
                }
                context.SaveChanges();
                // The year is returned after its context is disposed; its Id was set by the save.
                return year;
            }
        }

        [Fact]
        public void ABoardMemberSinceBeforeThePreviousYearsEndIsReElected()
        {
            // The relation began on 1 March 2022, before the previous year's end on 31 December
            // 2022, so the member counts as re-elected for 2023.
            var relation = new ClientOfficial { FromDate = new DateTime(2022, 3, 1) };
            var year = SaveCompanyWithBoardMember("ES-Since", relation);

            Assert.Equal(OfficialElectionStatusEnum.ReElected, Container().Resolve<IGetOfficialElectionStatusTask>().Do(relation.Id, year));
        }

        [Fact]
        public void ABoardMemberWhoseEarlierRelationCoveredThePreviousYearIsReElected()
        {
            // The earlier relation ran until 30 June 2022, inside the previous year 2022; the
            // later one starts in May 2023.
            var earlier = new ClientOfficial { FromDate = new DateTime(2021, 1, 1), ToDate = new DateTime(2022, 6, 30) };
            var later = new ClientOfficial { FromDate = new DateTime(2023, 5, 1) };
            var year = SaveCompanyWithBoardMember("ES-Again", earlier, later);

            // The status is asked for the later relation, whose own dates do not cover 2022.
            Assert.Equal(OfficialElectionStatusEnum.ReElected, Container().Resolve<IGetOfficialElectionStatusTask>().Do(later.Id, year));
        }

        [Fact]
        public void SystemFilterGivesTheClientsAnAdministratorReachesOnceEachSortedAndOnlyOfficialsWhenAsked()
        {
            int admin = Container().Resolve<IAdminDbFacade>().GetFirstSystemAdministrator().Id;
            // Four clients: one the administrator administers and marks official, one they manage,
            // one they administer and mark favourite, and one not tied to them.
            int administered = SaveClient("SF-Administered", 1, c => { c.AdministratorFk = admin; c.IsOfficial = true; });
            int managed = SaveClient("SF-Managed", 1, c => c.ManagerFk = admin);
            int favourite = SaveClient("SF-Favourite", 1, c => c.AdministratorFk = admin);
            int other = SaveClient("SF-Other", 1);
            using (var context = Container().Resolve<IBureauDbContext>())
            {
                context.AdminFavorites.Add(new AdminFavorite { AdminFk = admin, ClientFk = favourite });
                context.SaveChanges();
            }
            var filter = Container().Resolve<ISystemFilterDataProvider>();

            var ids = filter.GetClientIds(admin).ToList();
            Assert.Contains(administered, ids);
            Assert.Contains(managed, ids);
            Assert.Contains(favourite, ids);
            Assert.DoesNotContain(other, ids);
            // The list equals its own distinct, sorted copy: ascending and no id twice, even
            // though the favourite is reached both as administered and as favourite.
            Assert.Equal(ids.Distinct().OrderBy(x => x), ids);

            Assert.Contains(favourite, filter.GetFavoriteClientIds(admin));
            // Administering a client does not make it a favourite; only the AdminFavorites row
            // does.
            Assert.DoesNotContain(administered, filter.GetFavoriteClientIds(admin));

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                var officials = filter.GetClientOfficialIds(context, admin).ToList();
                // Only the reached client marked official is among the officials; the managed and
                // the favourite client are not.
                Assert.Contains(administered, officials);
                Assert.DoesNotContain(managed, officials);
                Assert.DoesNotContain(favourite, officials);
            }
        }
    }
}
