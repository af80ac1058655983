/*
 * Fills the new-communication dialog's view model and shows the dialog. The constructor resolves
 * one dialog view model and loads the communication types once, leaving out ids 2 and 3 and
 * sorting by name. The activity overload of Do maps an activity item's fields onto the general Do.
 * The general Do fills the view model, attaches a create-activity command when allowed, shows the
 * dialog and applies the selected tags on OK. Every call reuses the same view model instance, and
 * exceptions raised inside the general Do are shown in a message box instead of being thrown.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services.DialogService;
using DialogProvider = Cyvevia.Base.Services.DialogService.DialogProvider;
using DialogOptions = Cyvevia.Base.Services.DialogService.DialogProvider.DialogOptions;
using ShowDialogDefault = Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Views;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Model.Tasks.Impl {
    public class CreateNewCommunicationTask: ICreateNewCommunicationTask {
        private readonly ISetupConfigurator configurator;
        private readonly System.Collections.Generic.List<CommunicationType> communicationTypes;

        public CreateNewCommunicationTask(ISetupConfigurator configurator) {
            this.configurator = configurator;
            CommunicationDialogVM = configurator.Resolve<ICommunicationDialogVM>();
            // ToList loads the types before the context is disposed, so the list stays usable for
            // the task's lifetime.
            using (var context = configurator.Resolve<IBureauDbContext>()) {
                communicationTypes = context.CommunicationTypes.Where(x => x.Id != 3 && x.Id != 2).OrderBy(x=>x.Name).ToList();
            }
        }

        public ICommunicationDialogVM CommunicationDialogVM { get; set; }

        /// <summary>
        /// When copyActivityAdmin is set, the first entry of AdminsB is used, so it must hold at
        /// least one admin. Otherwise ActiveAdministratorId must have a value. The subject falls
        /// back to the activity object's client when Client is null.
        /// </summary>
        public void Do(IActivityItemVM activityItemVM, bool copyActivityAdmin, bool copyActivityStartDate) {
            var appServices = configurator.Resolve<IAppServices>();
            
            // Communication type id 3 is passed with no existing communication and with activity
            // creation turned off. The start date is the activity's start date or the current
            // time.
            Do(communicationTypeId: 3,
               adminId: copyActivityAdmin ? activityItemVM.AdminsB.Value[0].Id : appServices.ActiveAdministratorId.Value,
               subject: activityItemVM.Client ?? activityItemVM.ActivityItemObjectB.Value.Client,
               communicationObject: null,
               communicationText: activityItemVM.TextB.Value,
               title: activityItemVM.SubjectB.Value,
               canCreateActivity: false,
               startDate: copyActivityStartDate ? activityItemVM.StartDateB.Value : DateTime.Now);
        }

        /// <summary>
        /// subject must not be null because its Id is read. Any exception in the body is caught
        /// below, so this method returns normally even when it fails.
        /// </summary>
        public void Do(int communicationTypeId, int adminId, Person subject, Communication communicationObject, string communicationText, string title, bool canCreateActivity, DateTime? startDate = null) {
            try {
                foreach (var communicationType in communicationTypes) {
                    CommunicationDialogVM.CommunicationTypesB.Value.Add(communicationType);
                }
                ((ICommunicationObjectBase)CommunicationDialogVM).CommunicationObject = communicationObject;
                CommunicationDialogVM.CommunicationTypeFkB.Value = communicationTypeId;
                CommunicationDialogVM.SetSelectedAdmin(adminId);
                CommunicationDialogVM.TitleB.Value = title;
                CommunicationDialogVM.CommunicationTextB.Value = communicationText;
                CommunicationDialogVM.PersonFkB.Value = subject.Id;
                // A null startDate gives the current time.
                CommunicationDialogVM.StartDateB.Value = startDate.HasValue? startDate.Value : DateTime.Now;
                CommunicationDialogVM.HeaderTextB.Value = ResourcesClientModule.New_Communication;
                CommunicationDialogVM.Client = subject;
                CommunicationDialogVM.CanCreateActivityB.Value = canCreateActivity;
                CommunicationDialogVM.IsVisibleToCcBccFieldsB.Value = Visibility.Collapsed;
                CommunicationDialogVM.IsTextFieldReadOnlyB.Value = false;
                CommunicationDialogVM.IsAlterableB.Value = true;
                
                if (canCreateActivity) {
                    // A separate BureauDbContext is resolved for the command and kept by it.
                    CommunicationDialogVM.CreateActivityCommand = GetCreateActivityCommand(configurator.Resolve<BureauDbContext>(), configurator.Container, subject, CommunicationDialogVM);
                }

                // OkClicked is read only after ShowDialog returns, so it reflects how the user
                // closed the dialog.
                ShowDialog(CommunicationDialogVM);

                if (CommunicationDialogVM.OkClicked) {
                    CommunicationDialogVM.ApplySelectedTagsBToCommunicationObject((IBureauDbContext)null);
                }
            } catch (Exception e) {
                // The error text is shown under the new-communication title, and the caller gets
                // no exception.
                DialogProvider.MessageBox.Ok.Show(e.Message, ResourcesClientModule.New_Communication, DialogServiceIconEnum.Error);
            }
        }

        /// <summary>
        /// Title and text are read when the command runs, not when it is created, so edits made in
        /// the dialog before it runs are passed on to the activity dialog.
        /// </summary>
        public static ICommand GetCreateActivityCommand(IBureauDbContext context, IUnityContainer container, Person subject, ICommunicationDialogVM communicationDialogVM) {
            ICommand createActivityCommand = new DelegateCommand(()=> {
                container.Resolve<IOpenActivityDialogTask>().Do(context, subject, null, null, communicationDialogVM.TitleB.Value, communicationDialogVM.CommunicationTextB.Value);
            });
            return createActivityCommand;
        }

        /// <summary>
        /// Shows the dialog with a fixed, non-resizable window, a default Size and the
        /// new-communication title.
        /// </summary>
        private void ShowDialog(ICommunicationDialogVM communicationDialogVM) {
            DialogOptions options = new DialogOptions() {
                DialogSize = default(System.Windows.Size),
                DialogTitle = ResourcesClientModule.New_Communication,
                AllowResize = false
            };

            ShowDialogDefault.ShowDialog<CommunicationDialogView>(communicationDialogVM, options);
        }
    }
}
