/*
 * Describes the editable row for one client official: the bound ClientOfficial, its name, optional
 * start and end dates, custom text, selectability and current period bounds. It pairs a
 * RemoveCommand with a DeleteOfficialTypeEditVM event.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  public interface IOfficialTypeEditBaseVM
  {
    IBoundProperty<ClientOfficial> ClientOfficialObjectB { get; set; }

    IBoundProperty<bool> IsSelectableB { get; set; }

    IBoundProperty<string> NameB { get; set; }

    IBoundProperty<DateTime?> EndDateB { get; set; }

    IBoundProperty<DateTime?> StartDateB { get; set; }

    IBoundProperty<string> CustomTextB { get; set; }

    IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }

    IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }

    ICommand RemoveCommand { get; set; }

    event EventHandler<EventArgs> DeleteOfficialTypeEditVM;
  }
}
