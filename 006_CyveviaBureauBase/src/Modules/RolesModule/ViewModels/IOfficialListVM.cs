using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;
using System;
using System.Windows.Input;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  /// <summary>
  /// One list of official rows for a single official type inside a group box.
  /// </summary>
  public interface IOfficialListVM
  {
    /// <summary>
    /// The child client official bounder to bind to the child official property
    /// </summary>
    IBoundProperty<Person> ChildClientOfficialB { get; set; }

    /// <summary>
    /// The parent official bounder to bind to the parent official property
    /// </summary>
    IBoundProperty<Person> ParentOfficialB { get; set; }

    /// <summary>
    /// Bounds a collection of official view models
    /// </summary>
    IBoundCollection<IOfficialTypeEditBaseVM> OfficialsListB { get; set; }

    /// <summary>
    /// Is this list of ParentOfficials showing the upwards relationship
    /// </summary>
    IBoundProperty<bool> IsUpwardRelationB { get; set; }

    /// <summary>
    /// Display name of the official type shown in the list header.
    /// </summary>
    IBoundProperty<string> TypeNameB { get; set; }

    IBoundProperty<bool> IsVisibleB { get; set; }
    /// <summary>
    /// Flags a role that is not allowed for the current client.
    /// </summary>
    IBoundProperty<bool> IsIllegalOfficialB { get; set; }

    /// <summary>
    /// The official type that CreateNewItem and AddOfficial build rows for.
    /// </summary>
    IBoundProperty<OfficialTypeEnum> OfficialTypeB { get; set; }

    /// <summary>
    /// List of all client officials  
    /// </summary>
    System.Collections.ObjectModel.ObservableCollection<ClientOfficial> ClientOfficialList { get; set; }

    /// <summary>
    /// Addes a new edit vm to the list and marks it as the only one in other list that has the same type 
    /// it's "CanUseForEmail" setting to true
    /// </summary>
    /// <param name="officialTypeEditVM"></param>
    void AddToList(IOfficialTypeEditBaseVM officialTypeEditVM);

    /// <summary>
    /// Create a new item for the relevant official type in this collection and adds it to the ClientOfficial list
    /// </summary>
    /// <param name="officialTypeId"></param>
    void CreateNewItem(int officialTypeId);

    /// <summary>
    /// Command to add a Official
    /// </summary>
    ICommand AddOfficial { get; set; }

    /// <summary>
    /// Gets or sets the current period start date.
    /// </summary>
    /// <value>
    /// The current period start date.
    /// </value>
    IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }
    /// <summary>
    /// Gets or sets the current period end date.
    /// </summary>
    /// <value>
    /// The current period end date.
    /// </value>
    IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }
  }
}
