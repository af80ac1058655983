/*
 * Covers ClientOperationsViewModel and OperatorSingletonLibrary with in-memory fiscal years,
 * operations and check points, without a database. Setting Client lists the client's fiscal years
 * in date order and picks the one covering today as current. It also fills the operations view:
 * operations with a period type become period rows, and the others become non-period rows whose
 * children are their check points. With IsInitializing set, the rows stay empty until
 * RefreshOperationsView is called. EndMonths lists All first, then months 1 to 12.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Services.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client module's sibling modules: the operations of a client's fiscal year for the
    /// operations tab, and the end-month choices of the operations group change.
    /// </summary>
    public class SiblingModulesTests
    {
        /// <summary>
        /// A null period type places the operation among non-period rows, and a non-null one among
        /// period rows.
        /// </summary>
        private static Operation TopOperation(string name, int order, OperationPeriodType periodType) =>
            new Operation { OperationType = new OperationType { Name = name, Order = order, OperationPeriodType = periodType } };

        [Fact]
        public void ClientOperationsShowTheYearCoveringTodaySplitByPeriodAndKeepTheirCheckPoints()
        {
            var today = DateTime.Today;
            // Last year ends the day before this year starts, so the ranges do not overlap. This
            // year runs to tomorrow, so it covers today.
            var lastYear = new FiscalYear { StartDate = today.AddYears(-2), EndDate = today.AddYears(-1).AddDays(-1) };
            var thisYear = new FiscalYear { StartDate = today.AddYears(-1), EndDate = today.AddDays(1) };
            var vat = TopOperation("VAT", 2, new OperationPeriodType());
            var annualReport = TopOperation("Annual report", 1, null);
            annualReport.CheckPoints.Add(new CheckPoint { CheckPointType = new CheckPointType { Name = "Signed", Order = 1 } });
            thisYear.Operations.Add(vat);
            thisYear.Operations.Add(annualReport);
            lastYear.Operations.Add(TopOperation("Old", 1, null));
            var client = new Person();
            client.FiscalYears.Add(thisYear);
            client.FiscalYears.Add(lastYear);

            var viewModel = new ClientOperationsViewModel { Client = client };

            // This year was added first, yet it comes second in FiscalYears, so the list is
            // ordered by date rather than by insertion.
            Assert.Equal(new[] { lastYear, thisYear }, viewModel.FiscalYears);
            Assert.Same(thisYear, viewModel.CurrentFiscalYear);
            // VAT is the only operation with a period type. The old year's operation is absent
            // because only the current year's operations are shown.
            Assert.Equal(new[] { "VAT" }, viewModel.OperationsVm.PeriodRowsB.Value.Select(r => r.NameB.Value));
            var annualRow = viewModel.OperationsVm.NonPeriodRowsB.Value.Single();
            Assert.Equal("Annual report", annualRow.NameB.Value);
            Assert.True(annualRow.IsOperation.Value);
            var checkPointRow = annualRow.ChildrenRowsB.Value.Single();
            Assert.Equal("Signed", checkPointRow.NameB.Value);
            // IsOperation separates operation rows from check-point rows within the same tree.
            Assert.False(checkPointRow.IsOperation.Value);
        }

        [Fact]
        public void WhileInitializingTheYearChangesWithoutReloadUntilRefresh()
        {
            // A year lying wholly in the past still becomes current, because it is the client's
            // only year.
            var year = new FiscalYear { StartDate = DateTime.Today.AddYears(-3), EndDate = DateTime.Today.AddYears(-2) };
            year.Operations.Add(TopOperation("Annual report", 1, null));
            var client = new Person();
            client.FiscalYears.Add(year);

            var viewModel = new ClientOperationsViewModel { IsInitializing = true, Client = client };

            Assert.Same(year, viewModel.CurrentFiscalYear);
            // While initializing, setting Client selects the year but builds no rows.
            Assert.Empty(viewModel.OperationsVm.NonPeriodRowsB.Value);
            viewModel.RefreshOperationsView();
            Assert.Single(viewModel.OperationsVm.NonPeriodRowsB.Value);
        }

        [Fact]
        public void EndMonthsStartWithAllThenTheTwelveMonthsInCalendarOrder()
        {
            var endMonths = new OperatorSingletonLibrary().EndMonths.ToList();

            // Casting 1 to 12 to MonthEnum means January to December must carry those values, with
            // All placed ahead of them.
            Assert.Equal(new[] { MonthEnum.All }.Concat(Enumerable.Range(1, 12).Cast<MonthEnum>()), endMonths.Select(m => m.MonthEnum));
            Assert.All(endMonths, m => Assert.False(string.IsNullOrEmpty(m.Name)));
        }
    }
}
