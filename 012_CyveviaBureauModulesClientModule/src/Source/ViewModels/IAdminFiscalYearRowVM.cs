/*
 * Declares one editable fiscal-year row: the year with its start and end dates, bound flags for
 * which dates are editable and whether the remove button is visible, and a bound int start-date
 * error. The owner supplies callbacks that take a proposed date and the row and return a valid
 * date. It also supplies callbacks that process a new date against the fiscal year and return a
 * bool. RemoveEvent notifies the owner of a removal request.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IAdminFiscalYearRowVM
    {
        FiscalYear FiscalYear { get; set; }
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }

        IBoundProperty<bool> IsStartDateEditableB { get; set; }
        IBoundProperty<bool> IsEndDateEditableB { get; set; }
        IBoundProperty<bool> IsRemoveButtonVisibleB { get; set; }
        IBoundProperty<int> ErrorInStartDateB { get; set; }

        event EventHandler<EventArgs> RemoveEvent;
        Func<DateTime, IAdminFiscalYearRowVM, DateTime> GetValidStartDateCallback { get; set; }
        Func<DateTime, IAdminFiscalYearRowVM, DateTime> GetValidEndDateCallback { get; set; }
        Func<DateTime, FiscalYear, Boolean> ProcessNewStartDateCallback { get; set; }
        Func<DateTime, FiscalYear, Boolean> ProcessNewEndDateCallback { get; set; }
        String StartDateErrorMessage { get; set; }
        String EndDateErrorMessage { get; set; }

        void RefreshStartDate();
        void RefreshEndDate();
    }
}
