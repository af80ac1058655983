/*
 * Shows a fixed-size modal dialog listing people and runs callbacks when the user picks one. Each
 * public Show method forwards to the eleven-parameter ShowSelectionDialog, pairing the caller's
 * callback with a navigation method from IAppServices that receives the chosen id. That method
 * wraps each pair of callbacks in an Action<int> that runs the caller's callback, closes the
 * dialog through its view model and then calls the id-taking action. Only
 * ShowClientGoToAndClientTransform fills the second message, list and action pair; every other
 * path passes null for them.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.ViewModels;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Views;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Impl
{
    internal class GoToSubjectDialogService : IGoToSubjectDialogService
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Resolved once in the constructor, so the navigation method groups passed by the Show
        /// methods bind to this single instance.
        /// </summary>
        private readonly IAppServices appServices;
        public GoToSubjectDialogService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.appServices = configurator.Resolve<IAppServices>();
        }

        #region IGoToSubjectDialogService Members

        public void ShowSimplePersonGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, String message, Action abortAction = null, String abortText = null)
        {
            // OpenPersonFromId becomes the after-close action: if the user picks id 42,
            // callOnTakeOver runs, the dialog closes, then OpenPersonFromId(42) runs.
            this.ShowSelectionDialog(typeOfPerson, message, subjects, callOnTakeOver, this.appServices.OpenPersonFromId, abortAction, abortText);
        }

        public void ShowAdministratorTransformGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, String message, Action abortAction = null, String abortText = null)
        {
            // Unlike ShowSimpleAdministratorGoTo, the chosen id goes to
            // OpenNewAdministratorFromSubjectId rather than OpenAdministratorFromId.
            this.ShowSelectionDialog(typeOfPerson, message, subjects, callOnTakeOver, appServices.OpenNewAdministratorFromSubjectId, abortAction, abortText);
        }

        public void ShowSimpleAdministratorGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, String message, Action abortAction = null, String abortText = null)
        {
            this.ShowSelectionDialog(typeOfPerson, message, subjects, callOnTakeOver, appServices.OpenAdministratorFromId, abortAction, abortText);
        }

        public void ShowClientTransformGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, String message, Action abortAction = null, String abortText = null)
        {
            this.ShowSelectionDialog(typeOfPerson, message, subjects, callOnTakeOver, appServices.OpenNewClientFromSubjectId, abortAction, abortText);
        }

        public void ShowSimpleClientGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, String message, Action abortAction = null, String abortText = null)
        {
            this.ShowSelectionDialog(typeOfPerson, message, subjects, callOnTakeOver, appServices.OpenClientDetailTab, abortAction, abortText);
        }

        public void ShowSimpleSelectedIdIntoTakeOverAction(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action<int> callOnTakeOver, String message, Action abortAction = null, String abortText = null)
        {
            // There is no before-close callback here, so the caller's Action<int> gets the chosen
            // id only after the dialog has closed.
            this.ShowSelectionDialog(typeOfPerson, message, subjects, null, callOnTakeOver, abortAction, abortText);
        }

        public void ShowClientGoToAndClientTransform(
            TypeOfPersonBeingProcessedEnum typeOfPerson,
            List<Person> clients,
            List<Person> subjects,
            Action callOnTakeOver,
            Action callOnSecondTakeOver,
            String message,
            String secondMessage,
            Action abortAction,
            String abortText)
        {
            // A pick from clients opens the client detail tab after callOnTakeOver, while a pick
            // from subjects opens a new client from that subject after callOnSecondTakeOver.
            this.ShowSelectionDialog(
                typeOfPerson,
                message,
                secondMessage,
                clients,
                subjects,
                callOnTakeOver,
                appServices.OpenClientDetailTab,
                callOnSecondTakeOver,
                appServices.OpenNewClientFromSubjectId,
                abortAction,
                abortText);

        }
        #endregion

        /// <summary>
        /// Lets any callback be null, so optional actions can pass through the wrappers without
        /// checks.
        /// </summary>
        static void NullSafeCall(Action action)
        {
            if (action != null)
            {
                action();
            }
        }

        static void NullSafeCall(Action<int> action, int param)
        {
            if (action != null)
            {
                action(param);
            }
        }

        /// <summary>
        /// The secondAction parameter becomes the first list's after-close action, not the second
        /// list's; all second-list arguments are null.
        /// </summary>
        public void ShowSelectionDialog(
            TypeOfPersonBeingProcessedEnum typeOfPerson,
            String message,
            List<Person> subjects,
            Action firstAction,
            Action<int> secondAction,
            Action abortBeforeCloseAction,
            String abortText)
        {
            this.ShowSelectionDialog(
                typeOfPerson,
                message,
                null,
                subjects,
                null,
                firstAction,
                secondAction,
                null,
                null,
                abortBeforeCloseAction,
                abortText);
        }
        void ShowSelectionDialog(
            TypeOfPersonBeingProcessedEnum typeOfPerson,
            String message,
            String secondMessage,
            List<Person> subjects,
            List<Person> subjectsSecond,
            Action firstBeforeCloseAction,
            Action<int> firstAfterCloseAction,
            Action secondBeforeCloseAction,
            Action<int> secondAfterCloseAction,
            Action abortAction,
            String abortText)
        {
            // The dialog has no close button and cannot be resized, so it ends through a selection
            // or the view model's abort handling.
            DialogProvider.DialogOptions dialogOptions = new DialogProvider.DialogOptions
            {
                AllowResize = false,
                ShowInTaskBar = false,
                DialogTitle = ResourcesBureauBase.Information,
                UseCloseButton = false
            };

            // Both wrappers capture vm, so CloseMe closes the view model shown by this call.
            var vm = configurator.Resolve<ISubjectSelectionDialogVM>();
            // Order matters: the before-close callback runs while the dialog is still open, and
            // the id-taking action runs only after CloseMe.
            Action<int> first = (id =>
            {
                NullSafeCall(firstBeforeCloseAction);
                vm.CloseMe();
                NullSafeCall(firstAfterCloseAction, id);
            });

            // Assigned even when no second list is given; with both second actions null it would
            // only close the dialog.
            Action<int> second = (id =>
            {
                NullSafeCall(secondBeforeCloseAction);
                vm.CloseMe();
                NullSafeCall(secondAfterCloseAction, id);
            });

            vm.TypeOfPersonBeingProcessedB.Value = typeOfPerson;
            vm.MessageB.Value = message;
            vm.SubjectsB.Value = subjects;
            vm.SelectionAction = first;

            vm.MessageSecondB.Value = secondMessage;
            vm.SubjectsSecondB.Value = subjectsSecond;
            vm.SelectionSecondAction = second;

            // The abort action goes to the view model as given, without the close wrapping used
            // for selections.
            vm.AbortAction = abortAction;
            vm.AbortTextB.Value = abortText;

            // Shows SubjectSelectionDialogView with vm as its data, after every binding above is
            // set.
            DialogProvider.ShowDialog<SubjectSelectionDialogView>(vm, dialogOptions, false);
        }

    }
}
