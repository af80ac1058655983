/*
 * Hosts a client's roles ("officials") tab by wiring two roles view models to one period filter
 * and one data facade. The constructor builds both view models, forwards period-filter changes as
 * CurrentPeriodFilter notifications, and restores the last chosen view type from per-administrator
 * list-view settings. Each time the subject changes, both view models are initialised against the
 * shared client data facade, with the table taking the overview's current filter. Picking the
 * table or overview view saves the choice back to the same setting key.
 */
using System;
using System.ComponentModel;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels.Impl
{
  public class ClientOfficialsTabVM : InnerTabTabBaseVM, IClientOfficialsTabVM
  {
    private readonly ISetupConfigurator configurator;
    private readonly IAppServices appServices;

    public RolesTabBaseVM RolesTabBaseVM { get; private set; }
    public RolesTableVM RolesTableVM { get; private set; }

    public ClientOfficialsTabVM(ISetupConfigurator configurator, IAppServices appServices)
    {
      this.configurator = configurator;
      this.appServices = appServices;

      RolesTabBaseVM = new RolesTabBaseVM(configurator, appServices);
      RolesTabBaseVM.CaptionB.Value = ResourcesClientModule.Client_Has;
      // Re-raises under this class's own property name so bindings to CurrentPeriodFilter refresh
      // when the roles overview changes its filter.
      RolesTabBaseVM.CurrentPeriodFilterB.PropertyChanged += (sender, e) => RaisePropertyChanged(() => CurrentPeriodFilter);
      RolesTableVM = new RolesTableVM(configurator, appServices);

      // Runs after the field initializer, so a valid saved value replaces the Overview default.
      LoadLastSelectedViewType();
    }

    protected override void OnSubjectChanged()
    {
      base.OnSubjectChanged();

      if (Subject != null)
      {
        // Both view models get this same named facade instance, so they read from one client
        // workspace context.
        var dataFacade = configurator.Container.Resolve<IClientDataFacade>("ClientDetailVM.ClientWorkspaceContext");
        RolesTabBaseVM.Init(Subject, dataFacade);
        // The table starts with whatever filter the overview holds at this point.
        RolesTableVM.Init(Subject, dataFacade, RolesTabBaseVM.CurrentPeriodFilterB.Value);
        RaisePropertyChanged(() => CurrentPeriodFilter);
      }
    }

    public PeriodFilterItem CurrentPeriodFilter
    {
      get
      {
        return RolesTabBaseVM.CurrentPeriodFilterB.Value;
      }

      set
      {
        // A null assignment is ignored, which keeps both view models on their previous filter.
        if (value != null)
        {
          RolesTabBaseVM.CurrentPeriodFilterB.Value = value;
          // Copies the stored value, not the raw argument, so the table always mirrors the
          // overview's filter.
          RolesTableVM.CurrentPeriodFilter = RolesTabBaseVM.CurrentPeriodFilterB.Value;
        }
      }
    }

    public override void AfterSave()
    {
      base.AfterSave();

      if (Subject != null)
      {
        RolesTabBaseVM.OpenOrCloseEditMode(false);
      }
    }

    private void LoadLastSelectedViewType()
    {
      var lastSelectedViewTypeSavedInSettings = appServices.GetListViewSetting(appServices.ActiveAdministratorId, ListViewSettingKeys.LastSelectedClientRolesView, ListViewTypeEnum.ListView);
      RolesViewType selectedViewTypeFromSettings;

      // An empty or unparseable setting leaves Overview in place. Enum.TryParse also accepts
      // numeric text, so a stored "1" would give Table.
      if (!string.IsNullOrEmpty(lastSelectedViewTypeSavedInSettings) &&
        Enum.TryParse(lastSelectedViewTypeSavedInSettings, out selectedViewTypeFromSettings))
      {
        // Writes the field rather than the property, so loading does not save the setting back.
        selectedViewType = selectedViewTypeFromSettings;
      }
    }

    private enum RolesViewType
    {
      Undefined,
      Table,
      Overview
    }

    private RolesViewType selectedViewType = RolesViewType.Overview;

    private RolesViewType SelectedViewType
    {
      get { return selectedViewType; }
      set
      {
        selectedViewType = value;
        // Every assignment is persisted immediately under the current administrator's id.
        appServices.SetListViewSetting(
          appServices.ActiveAdministratorId,
          ListViewSettingKeys.LastSelectedClientRolesView,
          selectedViewType.ToString(),
          ListViewTypeEnum.ListView);
      }
    }

    public bool IsTableSelected
    {
      get { return RolesViewType.Table == selectedViewType; }
      // Only true selects; false is ignored, so the pair acts like radio buttons. With Undefined,
      // both getters return false.
      set { if (value) SelectedViewType = RolesViewType.Table; }
    }

    public bool IsOverviewSelected
    {
      get { return RolesViewType.Overview == selectedViewType; }
      set { if (value) SelectedViewType = RolesViewType.Overview; }
    }

    Person ISubjectHolder.Subject
    {
      get { return Subject; }
      set { Subject = value; }
    }
  }
}
