using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  /// <summary>
  /// IOfficialEditorBase
  /// </summary>
  public interface IOfficialEditorBase
  {
    /// <summary>
    /// Initialises the client official groups
    /// </summary>
    void InitClientOfficialGroups(DateTime currentPeriodStartDate, DateTime currentPeriodEndDate, System.Collections.ObjectModel.ObservableCollection<ClientOfficial> clientOfficialList, Person parentOfficial, Person childClientOfficial);

    /// <summary>
    /// Same signature as IClientOfficialGroupBase.CreateNewItem, so the editor can pass the call on
    /// to its groups.
    /// </summary>
    void CreateNewItem(int officialTypeId);

    /// <summary>
    /// Works out the correct client official object to use for each official type, creating a new one if required and setting it on the official types' view models
    /// </summary>
    /// <param name="periodStartDate"></param>
    /// <param name="periodEndDate"></param>
    void SetClientOfficialObjectForEachOfficialType(ClientOfficial clientOfficial, DateTime periodStartDate, DateTime periodEndDate);
  }
}
