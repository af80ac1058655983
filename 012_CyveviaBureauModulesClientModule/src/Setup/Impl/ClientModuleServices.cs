/*
 * Exposes the client module's list view to the rest of the application and opens client detail
 * tabs, communication dialogs and activity dialogs on request. The class keeps one shared list
 * view and its view model; every public entry point except
 * ActivateAndFocusClientListOnClientListTab first calls EnsureDefaultIsInitiated, so a view model
 * is resolved from the container and bound before it is used. The view's Loaded and Unloaded
 * handlers toggle the view model's showing state and subscribe or unsubscribe to system filter
 * changes through the base class. The two dialog methods look up the client, require an active
 * administrator, run a task from the container and then save through the data facade.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Views;

namespace Cyvevia.Bureau.Modules.ClientModule.Setup.Impl {
  public class ClientModuleServices : ClientModuleServicesBase, IClientModuleServices, IAuthorizationCapable {
    /// <summary>
    /// Resolved once in the constructor; it serves client lookups and, cast to IBaseModuleFacade,
    /// the save after each dialog and the context handed to the activity dialog.
    /// </summary>
    private readonly IClientDataFacade dataFacade;
    private ClientListView            defaultClientView;
    /// <summary>
    /// Stays null until EnsureDefaultIsInitiated runs, because the constructor creates the view
    /// without a DataContext.
    /// </summary>
    private IClientListVM             defaultClientViewModel;

    public ClientModuleServices(IUnityContainer parentContainer, Func<INotifyPropertyChanged> getSystemFilter): base(parentContainer, getSystemFilter) {
      // The view is built here with no view model, so the first EnsureDefaultIsInitiated call
      // takes its else branch and binds one.
      defaultClientView =  new ClientListView();
      dataFacade        =  parentContainer.Resolve<IClientDataFacade>();

      defaultClientView.Loaded   += Loaded;
      defaultClientView.Unloaded += Unloaded;
    }

    #region IClientModuleServices Members

    public object ReturnDefaultView() {
      EnsureDefaultIsInitiated();

      return defaultClientView;
    }

    /// <summary>
    /// Returns the shared view, or null when the view model reports
    /// ItemNotFoundInListOfLoadedItems; any other result still returns the view.
    /// </summary>
    public object OpenClientDetailTab(int clientId, bool useDefaultMissingClientBehavior = false) {
      EnsureDefaultIsInitiated();

      OperationResult result = defaultClientViewModel.OpenClientDetailTab(clientId);

      if (result == OperationResult.ItemNotFoundInListOfLoadedItems) {
        if (useDefaultMissingClientBehavior) {
          // With clientId 42, the caption comes from formatting Client_With_Brackets with 42; the
          // warning is shown only when the caller asks for it, and null is returned either way.
          DialogProvider.MessageBox.Ok.Show(ResourcesClientModule.Specified_Client_Not_Found_In_Database,
                                            string.Format(ResourcesClientModule.Client_With_Brackets, clientId),
                                            DialogServiceIconEnum.Warning);
        }

        return null;
      }

      return defaultClientView;
    }

    public object OpenNewClientDetailTab(int subjectId, bool useDefaultMissingSubjectBehavior = false) {
      EnsureDefaultIsInitiated();

      OperationResult result = defaultClientViewModel.OpenSubjectAsNewDetailTab(subjectId);

      if (result == OperationResult.ItemNotFoundInListOfLoadedItems) {
        if (useDefaultMissingSubjectBehavior) {
          DialogProvider.MessageBox.Ok.Show(ResourcesClientModule.Specified_Person_Was_Not_Found_In_Database,
                                            string.Format(ResourcesClientModule.Person_With_Brackets, subjectId),
                                            DialogServiceIconEnum.Warning);
        }

        return null;
      }

      return defaultClientView;
    }
    
    public object OpenNewClientDetailsTab(int personTypeId, string ssn) {
      EnsureDefaultIsInitiated();

       // Unlike the two methods above, no message is shown here on a missing item; the caller only
       // receives null.
       OperationResult result = defaultClientViewModel.OpenNewClientDetailsTab(personTypeId,ssn);

      if (result == OperationResult.ItemNotFoundInListOfLoadedItems) {
        return null;
      }

      return defaultClientView;
    }

    public void ActivateAndFocusClientListOnClientListTab() {
      // No EnsureDefaultIsInitiated here, so the call does nothing until some other entry point
      // has created the view model.
      if (defaultClientViewModel != null) {
        defaultClientViewModel.ActivateAndFocusClientListOnClientListTab();
      }
    }

    public object ShowClientList(int id) {
      EnsureDefaultIsInitiated();

      defaultClientViewModel.ShowClientList(id);

      return defaultClientView;
    }
    #endregion

    /// <summary>
    /// Handles two states: no view at all, where a new view gets a freshly resolved view model and
    /// the load handlers, and an existing view with no DataContext, where only the view model is
    /// resolved and bound.
    /// </summary>
    private void EnsureDefaultIsInitiated() {
      if (defaultClientView == null) {
        defaultClientViewModel = container.Resolve<IClientListVM>();
        defaultClientView      = new ClientListView {DataContext = defaultClientViewModel};

        defaultClientView.Loaded   += Loaded;
        defaultClientView.Unloaded += Unloaded;
      }
      else {
        if (defaultClientView.DataContext == null) {
          defaultClientViewModel              = container.Resolve<IClientListVM>();
          defaultClientView.DataContext = defaultClientViewModel;
        }
      }
    }

    private void Unloaded(object sender, RoutedEventArgs  e) {
      TrySetIsCurrentlyShowing(sender, false);

      UnsubscribeToSystemFilterChangedEvent(sender);
    }

    private void Loaded(object sender, RoutedEventArgs e) {
      TrySetIsCurrentlyShowing(sender, true);

      SubscribeToSystemFilterChangedEvent(sender);
    }

    /// <summary>
    /// Ignores senders that are not FrameworkElements and DataContexts that do not implement
    /// ICurrentlyShowingAware.
    /// </summary>
    private void TrySetIsCurrentlyShowing(object sender, bool isCurrentlyShowing) {
      FrameworkElement elem = sender as FrameworkElement;

      if (elem == null) {
        return;
      }

      ICurrentlyShowingAware currentlyShowingAware = elem.DataContext as ICurrentlyShowingAware;

      if (currentlyShowingAware != null) {
        currentlyShowingAware.IsCurrentlyShowing = isCurrentlyShowing;
      }
    }

    public void ShowNewClientCommunicationDialog(int clientId, string newNote, CommunicationTypeEnum communicationTypeEnum) {
      Person client = dataFacade.GetClientById(clientId);

      if (client == null) {
        DialogProvider.MessageBox.Ok.Show(ResourcesClientModule.Selected_Invalid_Client);
        return;
      }

      // Stays 0 only on the path that returns early, so the task never receives it as a real id.
      int administratorId = 0;
      IAppServices appServices = container.Resolve<IAppServices>();
      if (appServices.ActiveAdministratorId != null)
      {
          administratorId = (int)appServices.ActiveAdministratorId;
      }
      else
      {
          DialogProvider.MessageBox.Ok.Show(ResourcesClientModule.No_Logged_In_Administrators);
          return; 
      }
      ICreateNewCommunicationTask openNewCommunicationDialog = container.Resolve<ICreateNewCommunicationTask>();
      openNewCommunicationDialog.Do((int) communicationTypeEnum, administratorId, client, null, newNote,string.Empty, true);

      ((IBaseModuleFacade) dataFacade).Save();
    }

    public void ShowNewActivityDialog(int clientId, string newNote ) {
      Person client = dataFacade.GetClientById(clientId);

      if (client == null) {
        DialogProvider.MessageBox.Ok.Show(ResourcesClientModule.Selected_Invalid_Client);
        return;
      }

      int administratorId = 0;
      IAppServices appServices = container.Resolve<IAppServices>();
      if (appServices.ActiveAdministratorId != null)
      {
          administratorId = (int)appServices.ActiveAdministratorId;
      }
      else
      {
          DialogProvider.MessageBox.Ok.Show(ResourcesClientModule.No_Logged_In_Administrators);
          return;
      }
      IOpenActivityDialogTask openNewCommunicationDialog = container.Resolve<IOpenActivityDialogTask>();
      // The callback passed to the activity dialog resolves a new communication task each time it
      // is invoked and forwards its argument to it.
      openNewCommunicationDialog.Do(((IBaseModuleFacade) dataFacade).Context, client, null, x =>
                                                                                            container.Resolve<ICreateNewCommunicationTask>().Do(x, true, true),null,
                                                                                            newNote);

      ((IBaseModuleFacade) dataFacade).Save();
    }
   
  }
}
