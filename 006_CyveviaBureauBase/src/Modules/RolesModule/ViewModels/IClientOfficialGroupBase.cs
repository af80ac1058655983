using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  /// <summary>
  /// Shared contract for each group box of official types, such as board, management or auditors,
  /// in every country variant.
  /// </summary>
  public interface IClientOfficialGroupBase
  {
    /// <summary>
    /// List of all client officials  
    /// </summary>
    System.Collections.ObjectModel.ObservableCollection<ClientOfficial> ClientOfficialList { get; set; }

    /// <summary>
    /// Bound to the group box visibility and meant to be updated by SetVisibilityForGroup.
    /// </summary>
    IBoundProperty<bool> IsVisibleB { get; set; }

    /// <summary>
    /// The period dates bound on the group are meant to match the ones the editor holds, so dates
    /// on new items fall inside the current period.
    /// </summary>
    IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }
    IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }

    /// <summary>
    /// Gives the group the two persons that its child lists link together.
    /// </summary>
    void SetParentAndChildOfficial(Person parentOfficial, Person childClientOfficial);
    /// <summary>
    /// Takes a non-nullable official type id, unlike SetClientOfficialData on the editor.
    /// </summary>
    void CreateNewItem(int officialTypeId);

    /// <summary>
    /// This sets whether the group box should be shown
    /// </summary>
    void SetVisibilityForGroup();
  }
}
