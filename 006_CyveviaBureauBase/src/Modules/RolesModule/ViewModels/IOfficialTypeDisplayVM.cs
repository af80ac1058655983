/*
 * Describes the view model that shows one official type: the type object, parent official, bound
 * client officials, upward person relations and newly created client officials. It carries both a
 * client and a partner data facade, the current period bounds, an edit-mode flag and an event
 * raised when an official is updated. RefreshPanelVisible is the call for refreshing panel
 * visibility.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  public interface IOfficialTypeDisplayVM
  {
    IBoundProperty<ObservableCollection<ClientOfficial>> ClientOfficialsB { get; set; }

    IBoundProperty<ObservableCollection<UpwardPersonRole>> UpwardRelationPersonsB { get; set; }

    IBoundProperty<OfficialType> OfficialTypeObjectB { get; set; }

    IBoundProperty<Person> ParentOfficialB { get; set; }

    IBoundProperty<ClientOfficial> ClientOfficialObjectB { get; set; }

    IBoundProperty<bool> IsUsedByPersonTypeB { get; set; }

    IBoundProperty<bool> IllegalRoleB { get; set; }

    IBoundProperty<ICollection<ClientOfficial>> NewClientOfficialsB { get; set; }

    IClientDataFacade Facade { get; set; }

    IPartnerDataFacade PartnerDataFacade { get; set; }

    IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }

    IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }

    bool IsEditMode { get; set; }

    event EventHandler<EventArgs> UpdatedOfficialEvent;

    void RefreshPanelVisible();
  }
}
