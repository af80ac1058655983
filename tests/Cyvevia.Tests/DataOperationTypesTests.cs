/*
 * Runs the fiscal-year and operation tasks of the data layer against the seeded Swedish operation
 * types. Every test starts with SwedishContainer, which points the document manager at a per-test
 * temp folder and sets the thread and database cultures before taking the container, since other
 * tests in the collection switch these process-wide settings. SavedCompany creates and saves a
 * client through the person facade. The first test adds a closing and a monthly period closing in
 * one context and checks them in a fresh one; the others check that an add that fails leaves
 * nothing to save and that deleting the monthly template removes every operation of the client.
 */
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Operations.Loc.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The operation types the seed takes from the Swedish reference data, as 009's tasks use them: a new client gets
    /// a fiscal year, and operations of the seeded types in it, each with the checkpoints of its type.
    /// </summary>
    [Collection("BureauDb")]
    public class DataOperationTypesTests : IDisposable
    {
        /// <summary>
        /// A unique folder under the temp path for each test instance; Dispose, which xUnit calls
        /// after each test, removes it.
        /// </summary>
        private readonly string documents = Path.Combine(Path.GetTempPath(), "cyvevia-documents-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The folder only exists if a task made client folders, hence the check before the
            // recursive delete.
            if (Directory.Exists(documents)) Directory.Delete(documents, true);
        }

        /// <summary>
        /// The data container, with the UI and the database on Swedish and the documents under the test's folder.
        /// </summary>
        private IUnityContainer SwedishContainer()
        {
            SystemManager.SetRootFolderPathForDocumentManager(documents);
            ThreadCurrentCulturesHelper.SetCultures("sv-SE");
            BureauDbContext.CultureName = "sv-SE";
            return UnityForData.Mgr.GetDecoratedContainer();
        }

        /// <summary>
        /// A new joint-stock company with a January–December year type, saved through the person facade.
        /// </summary>
        private static Person SavedCompany(IUnityContainer container, IBureauDbContext context, string numberPrefix, int? adminId)
        {
            var facade = container.Resolve<IPersonDbFacade>();
            var client = facade.CreatePerson(context, PersonTypeEnum.SE_JointStockCompany, true, false, false, false, false);
            // Company name and client number get the same value, a prefix plus eight hex
            // characters of a new Guid, so clients from different tests and runs stay apart.
            client.CompanyName = client.ClientNumber = numberPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
            client.FiscalYearTypeFk = 1;
            client.AdministratorFk = adminId;
            // SavePerson reports failure by returning false, which stops the test here.
            Assert.True(facade.SavePerson(context, client));
            return client;
        }

        [Fact]
        public void TheSeededOperationTypesGiveANewClientsOperationsWithTheirCheckpointsForAFiscalYear()
        {
            var container = SwedishContainer();
            int clientId, adminId;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // First throws if the seed has no administrator with this signature.
                adminId = context.Administrators.First(a => a.Signature == "ADM").Id;
                var client = SavedCompany(container, context, "OPS-", adminId);
                // The client is read again with its year type and fiscal years loaded before it
                // goes to the year task.
                client = context.People.Include(p => p.FiscalYearType).Include(p => p.FiscalYears).First(p => p.Id == client.Id);

                // With the January–December type, 1 March 2024 falls in the year 2024, whose
                // closing therefore ends in December 2024.
                var year = container.Resolve<IGetFiscalYearAndCreateIfNotExistsTask>().Do(context, client, new DateTime(2024, 3, 1), true);
                var addOperation = container.Resolve<IAddOperationTask>();
                foreach (var guid in new[] { SE_OperationTypesRefData.BokslutGuid, SE_OperationTypesRefData.PeriodBokslutManadGuid })
                {
                    // AddOperation returns null when it cannot add the operation, as the next test
                    // shows; here each of the two types must succeed.
                    Assert.NotNull(addOperation.AddOperation(context, client, context.OperationTypes.Single(t => t.GuidIdentifier == guid), year, null));
                }
                context.SaveChanges();
                clientId = client.Id;
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = context.People.First(p => p.Id == clientId);
                var year = client.FiscalYears.Single();
                // Only top-level operations come back, in the order asserted below; the monthly
                // children are reached through their template.
                var operations = container.Resolve<IGetTopOperationsTask>().Do(client, year).ToList();

                Assert.Equal(new[] { "Bokslut", "Periodbokslut, månad" }, operations.Select(o => o.OperationType.Name));
                var closing = operations[0];
                // EndMonth holds year times 100 plus month: 2024 * 100 + 12 = 202412.
                Assert.Equal(202412, closing.EndMonth);
                // Both sides are sorted by name so only the set of checkpoint names is compared,
                // not their order.
                Assert.Equal(closing.OperationType.CheckPointTypes.Select(t => t.Name).OrderBy(n => n),
                    closing.CheckPoints.Select(c => c.CheckPointType.Name).OrderBy(n => n));
                Assert.NotEmpty(closing.CheckPoints);
                // the closing's reconciliation assignment goes to the client's administrator
                Assert.Equal(adminId, year.OperationAssignments.Single(a => a.OperationAssignmentTypeFk == (int)OperationAssignmentTypeEnum.Reko).AdministratorFk);

                var monthly = operations[1];
                // The monthly type gives a template without checkpoints of its own; its twelve
                // children end 202401 to 202412 and each has one checkpoint per checkpoint type.
                Assert.True(monthly.IsTemplate);
                Assert.Empty(monthly.CheckPoints);
                Assert.Equal(Enumerable.Range(1, 12).Select(m => 202400 + m), monthly.ChildOperations.OrderBy(c => c.EndMonth).Select(c => c.EndMonth.Value));
                Assert.All(monthly.ChildOperations, c => Assert.Equal(monthly.OperationType.CheckPointTypes.Count, c.CheckPoints.Count));
            }
        }

        [Fact]
        public void AnOperationThatCannotBeAddedLeavesNothingForTheNextSave()
        {
            var container = SwedishContainer();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // no administrator for the closing's reconciliation assignment
                var client = SavedCompany(container, context, "NOP-", null);
                var year = container.Resolve<IGetFiscalYearAndCreateIfNotExistsTask>().Do(context, client, new DateTime(2024, 3, 1), true);

                Assert.Null(container.Resolve<IAddOperationTask>().AddOperation(context, client, context.OperationTypes.Single(t => t.GuidIdentifier == SE_OperationTypesRefData.BokslutGuid), year, null));
                // Saving after the failed add must write no operation at all, not even a partly
                // built one.
                context.SaveChanges();
                Assert.False(context.OperationBases.OfType<Operation>().Any(o => o.ClientFk == client.Id));
            }
        }

        [Fact]
        public void DeletingAMonthlyOperationTakesTheCoWorkersOfItsTemplateAlong()
        {
            var container = SwedishContainer();
            int clientId;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var adminId = context.Administrators.First(a => a.Signature == "ADM").Id;
                // This client has no administrator, yet the monthly type is added without a null
                // check, unlike the closing in the previous test.
                var client = SavedCompany(container, context, "DEL-", null);
                var year = container.Resolve<IGetFiscalYearAndCreateIfNotExistsTask>().Do(context, client, new DateTime(2024, 3, 1), true);
                var monthly = container.Resolve<IAddOperationTask>().AddOperation(context, client, context.OperationTypes.Single(t => t.GuidIdentifier == SE_OperationTypesRefData.PeriodBokslutManadGuid), year, null);
                // The coworker is linked through both the collection and OperationBase, so it is
                // stored against the template.
                monthly.CoWorkers.Add(new CoWorker { AdministratorFk = adminId, OperationBase = monthly });
                context.SaveChanges();
                clientId = client.Id;
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = context.People.First(p => p.Id == clientId);
                var monthly = client.Operations.Single(o => o.IsTemplate);
                // The delete task gets the template and its fiscal year and reports success by
                // returning true.
                Assert.True(container.Resolve<IDeleteOperationTask>().Do(context, client, monthly, monthly.FiscalYear));
                context.SaveChanges();
                // No operation of the client remains after the save, neither the template nor its
                // monthly children, although the template had a coworker.
                Assert.False(context.OperationBases.OfType<Operation>().Any(o => o.ClientFk == clientId));
            }
        }
    }
}
