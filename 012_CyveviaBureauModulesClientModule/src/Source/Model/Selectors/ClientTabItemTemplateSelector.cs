/*
 * Maps each client detail tab view model to the WPF view that renders it, so one tab control can
 * show mixed tab types. The constructor builds one data template per view through TemplateFactory,
 * and SelectTemplate returns the template whose view model interface the item implements. Items
 * matching no interface get null.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Selectors {
  using System.Windows;
  using System.Windows.Controls;
  using global::Cyvevia.Base.Services.Impl;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.Views;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels;
  using global::Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.Views;

  /// <summary>
  /// Each instance holds its own eleven templates, created once in the constructor and returned for
  /// every matching item rather than rebuilt per call.
  /// </summary>
  public class ClientTabItemTemplateSelector : DataTemplateSelector {
    private readonly DataTemplate activities;
    private readonly DataTemplate basicInfo;
    private readonly DataTemplate businessInfo;
    private readonly DataTemplate communication;
    private readonly DataTemplate documents;
    /// <summary>
    /// Holds the officials tab template; the field name and view name differ but refer to the same
    /// tab.
    /// </summary>
    private readonly DataTemplate functionaries;
    private readonly DataTemplate material;
    private readonly DataTemplate operations;
    private readonly DataTemplate agreements;
    private readonly DataTemplate digitalSignatures;
    private readonly DataTemplate partners;

    /// <summary>
    /// All templates are created eagerly, so constructing the selector costs eleven TemplateFactory
    /// calls even if only one tab type is ever shown.
    /// </summary>
    public ClientTabItemTemplateSelector() {
      activities =              TemplateFactory.CreateDataTemplate<ClientActivitiesTabView>();
      basicInfo =               TemplateFactory.CreateDataTemplate<ClientBasicInfoTabView>();
      businessInfo =            TemplateFactory.CreateDataTemplate<ClientBusinessInfoTabView>();
      communication =           TemplateFactory.CreateDataTemplate<ClientCommunicationTabView>();
      documents =               TemplateFactory.CreateDataTemplate<ClientDocumentsTabView>();
      functionaries =           TemplateFactory.CreateDataTemplate<ClientOfficialsTabView>();
      material =                TemplateFactory.CreateDataTemplate<ClientMaterialFileTabView>();
      operations =              TemplateFactory.CreateDataTemplate<ClientOperationsTabView>();
      agreements =              TemplateFactory.CreateDataTemplate<ClientAgreementTabView>();
      digitalSignatures =       TemplateFactory.CreateDataTemplate<ClientDigitalSignatureTabView>();
      partners =                TemplateFactory.CreateDataTemplate<ClientPartnerMemberTabView>();
    }

    /// <summary>
    /// Checks run in a fixed order and the first matching interface wins, so a view model
    /// implementing both IClientActivitiesTabVM and IClientBasicInfoTabVM would get the activities
    /// template. Adding a tab type means adding a field, a constructor line and a check here; a
    /// null item matches nothing and falls through to the null return.
    /// </summary>
    public override DataTemplate SelectTemplate(object item, DependencyObject container) {
      if (item is IClientActivitiesTabVM) {
        return activities;
      }

      if (item is IClientBasicInfoTabVM) {
        return basicInfo;
      }

      if (item is IClientBusinessInfoTabVM) {
        return businessInfo;
      }

      if (item is IClientCommunicationTabVM) {
        return communication;
      }

      if (item is IClientDocumentsTabVM) {
        return documents;
      }

      if (item is IClientOfficialsTabVM) {
        return functionaries;
      }

      if (item is IClientMaterialFileTabVM) {
        return material;
      }

      if (item is IClientOperationsTabVM) {
        return operations;
      }

      if (item is IClientAgreementTabVM) {
        return agreements;
      }

      if (item is IClientDigitalSignatureTabVM) {
        return digitalSignatures;
      }

      if (item is IClientPartnerMemberTabVM) {
        return partners;
      }

      // Reached for any item that implements none of the eleven interfaces; this selector then
      // picks no template for it.
      return null;
    }
  }
}
