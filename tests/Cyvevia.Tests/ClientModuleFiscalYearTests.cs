using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's "move fiscal years" dialog: the new bounds come from the chosen fiscal-year
    /// type of the bureau database, and the years around the moved one close the gap. The fiscal-year
    /// administration adds, checks and stores a client's years.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleFiscalYearTests : IDisposable
    {
        private readonly string documents = Path.Combine(Path.GetTempPath(), "cyvevia-documents-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(documents)) Directory.Delete(documents, true);
        }

        private static FiscalYear Year(int year) =>
            new FiscalYear { StartDate = new DateTime(year, 1, 1), EndDate = new DateTime(year, 12, 31) };

        [Fact]
        public void MovingOneYearForwardToJulJunShiftsItAndItsNeighbours()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = new Person { FiscalYearTypeFk = 1 };
                FiscalYear y2020 = Year(2020), y2021 = Year(2021), y2022 = Year(2022);
                client.FiscalYears.Add(y2022);
                client.FiscalYears.Add(y2020);
                client.FiscalYears.Add(y2021);

                var vm = new MoveFiscalYearsVM(new SetupConfigurator(container)) { DataContext = context };
                vm.Client = client;
                vm.SelectedFiscalYearType = vm.FiscalYearTypes.Single(x => x.StartMonth == 7);
                vm.FromFiscalYear = vm.ToFiscalYear = y2021;
                bool closed = false;
                vm.CloseRequest += (s, e) => closed = true;

                vm.OkCommand.Execute(null);

                Assert.True(closed);
                var changes = vm.FiscalYearsChanges.ToDictionary(x => x.OriginalFiscalYear);
                Assert.Equal(3, changes.Count);
                Assert.Equal(new DateTime(2020, 1, 1), changes[y2020].NewStartDate);
                Assert.Equal(new DateTime(2021, 6, 30), changes[y2020].NewEndDate);
                Assert.Equal(new DateTime(2021, 7, 1), changes[y2021].NewStartDate);
                Assert.Equal(new DateTime(2022, 6, 30), changes[y2021].NewEndDate);
                Assert.Equal(new DateTime(2022, 7, 1), changes[y2022].NewStartDate);
                Assert.Equal(new DateTime(2022, 12, 31), changes[y2022].NewEndDate);
            }
        }
    
        /// <summary>Saves a client with the July-June fiscal-year type and its years from 2022-07-01 to 2024-06-30.</summary>
        private int SaveClientWithTwoYears(IUnityContainer container, string name)
        {
            SystemManager.SetRootFolderPathForDocumentManager(documents);
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            var facade = container.Resolve<IPersonDbFacade>();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = facade.CreatePerson(context, PersonTypeEnum.DK_Privatperson, true, false, false, false, false);
                client.LastName = name;
                client.ClientNumber = name;
                client.FiscalYearTypeFk = 7;
                Assert.True(facade.SavePerson(context, client));
                client = context.People.Include(p => p.FiscalYearType).Include(p => p.FiscalYears).First(p => p.Id == client.Id);
                var task = container.Resolve<IGetFiscalYearAndCreateIfNotExistsTask>();
                task.Do(context, client, new DateTime(2022, 8, 1), true);
                task.Do(context, client, new DateTime(2023, 8, 1), true);
                return client.Id;
            }
        }

        private static AdminFiscalYearsVM AdminVm(IUnityContainer container, IBureauDbContext context, Person client)
        {
            var configurator = new SetupConfigurator(container);
            var vm = new AdminFiscalYearsVM(configurator, new AdminFiscalYearsService(configurator)) { DataContext = context };
            vm.Client = client;
            return vm;
        }

        [Fact]
        public void AdministeringAddsANewYearAfterTheLastWithTheTypesDatesAndStoresItOnOk()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            int id = SaveClientWithTwoYears(container, "AFY-New");
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = context.People.Include(p => p.FiscalYears).First(p => p.Id == id);
                var vm = AdminVm(container, context, client);

                vm.AddNewYearCommand.Execute(null);
                vm.OkCommand.Execute(null);

                Assert.True(vm.OkClicked);
                Assert.True(vm.ExecuteChanges());
                context.SaveChanges(); // the client card saves its context
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var years = context.FiscalYears.Where(y => y.ClientFk == id).OrderBy(y => y.StartDate).ToList();
                Assert.Equal(3, years.Count);
                Assert.Equal(new DateTime(2024, 7, 1), years[2].StartDate);
                Assert.Equal(new DateTime(2025, 6, 30), years[2].EndDate);
                Assert.Equal(7, years[2].FiscalYearTypeFk);
            }
        }

        [Fact]
        public void AdministeringChecksDatesAnEndPastTheNextYearsEndIsRefusedAndAnEndBeforeTheStartBlocksOk()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = new Person { FiscalYearTypeFk = 7 };
                client.FiscalYears.Add(new FiscalYear { StartDate = new DateTime(2023, 7, 1), EndDate = new DateTime(2024, 6, 30) });
                client.FiscalYears.Add(new FiscalYear { StartDate = new DateTime(2022, 7, 1), EndDate = new DateTime(2023, 6, 30) });
                var vm = AdminVm(container, context, client);
                var rows = vm.FiscalYearRowsB.Value;

                rows[0].EndDate = new DateTime(2024, 6, 30);
                Assert.Equal(new DateTime(2023, 6, 30), rows[0].EndDate);
                Assert.Equal(new DateTime(2023, 7, 1), rows[1].StartDate);

                rows[0].EndDate = new DateTime(2023, 3, 31);
                Assert.Equal(new DateTime(2023, 4, 1), rows[1].StartDate);

                rows[1].EndDate = new DateTime(2023, 3, 15);
                Assert.Equal(ResourcesClientModule.Enddate_Can_Not_Be_Earlier_Than_Startdate, vm.EndDateErrorMessageB.Value);
                Assert.False(vm.OkCommand.CanExecute(null));
                vm.OkCommand.Execute(null);
                Assert.False(vm.OkClicked);
            }
        }
    }
}
