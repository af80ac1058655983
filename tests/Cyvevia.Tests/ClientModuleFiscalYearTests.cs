using System;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's "move fiscal years" dialog: the new bounds come from the chosen fiscal-year
    /// type of the bureau database, and the years around the moved one close the gap.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleFiscalYearTests
    {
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
    }
}
