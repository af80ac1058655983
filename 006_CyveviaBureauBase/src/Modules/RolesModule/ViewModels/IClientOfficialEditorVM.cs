using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using System;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  /// <summary>
  /// Editor for one client official link between a parent official and a child client official,
  /// with save, cancel and close handled through the inherited command interfaces.
  /// </summary>
  public interface IClientOfficialEditorVM : ISaveCancelCommands, ICanRequestClose
  {
    /// <summary>
    /// Bounder - Child client official
    /// </summary>
    IBoundProperty<Person> ChildClientOfficialB { get; set; }
    /// <summary>
    /// Bounder - Parent official
    /// </summary>
    IBoundProperty<Person> ParentOfficialB { get; set; }
    /// <summary>
    /// Bounder - Current period start date
    /// </summary>
    IBoundProperty<System.DateTime> CurrentPeriodStartDateB { get; set; }
    /// <summary>
    /// Bounder - Current period end date
    /// </summary>
    IBoundProperty<System.DateTime> CurrentPeriodEndDateB { get; set; }
    /// <summary>
    /// Jumps to the parentOfficial
    /// </summary>
    ICommand JumpToPersonCommand { get; set; }

    /// <summary>
    /// The list of client official objects for the SEARCH VM to display and populate
    /// </summary>
    System.Collections.ObjectModel.ObservableCollection<ClientOfficial> ClientOfficialList { get; set; }

    /// <summary>
    /// Copy ClientOfficial object
    /// </summary>
    /// <param name="clientOfficialCopyFrom"></param>
    /// <param name="clientOfficialCopyTo"></param>
    ClientOfficial CopyClientOfficial(ClientOfficial clientOfficialCopyFrom, ClientOfficial clientOfficialCopyTo);

    /// <summary>
    /// Gets or sets the client data facade.
    /// </summary>
    /// <value>
    /// The facade.
    /// </value>
    IClientDataFacade Facade { get; set; }

    /// <summary>
    /// Saves the client official
    /// </summary>
    bool SaveClientOfficial();

    /// <summary>
    /// Fills the editor from an official type id; null is allowed by the signature and passes no
    /// type.
    /// </summary>
    void SetClientOfficialData(int? officialTypeId);

    /// <summary>
    /// Set by the dialog so that the caller can tell OK from cancel once the editor has closed.
    /// </summary>
    bool OkClicked { get; set; }

    /// <summary>
    /// Null means no navigation is requested; otherwise it holds the id of the official to go to
    /// after closing.
    /// </summary>
    int? NavigateToOfficialId { get; set; }
  }
}
