/*
 * Each Show method builds the "already used" message from the SSN and forwards its other arguments
 * unchanged to one method of the go-to dialog service. The task holds no state besides that
 * service. ShowIsNotAdminButNotPrivatePersonGoTo and ShowSubjectGoTo forward to the same service
 * method. ShowSubjectSelectAndGet is the only one whose callback takes the chosen person's id.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl
{
    /// <summary>
    /// Turns an SSN into the dialog text and opens the matching go-to or transform dialog.
    /// </summary>
    public class PreExistingSsnOwnersDialogTask : IPreExistingSsnOwnersDialogTask
    {
        /// <summary>
        /// Every dialog is opened through this service.
        /// </summary>
        private readonly IGoToSubjectDialogService goToSubjectDialogService;

        public PreExistingSsnOwnersDialogTask(IGoToSubjectDialogService goToSubjectDialogService)
        {
            this.goToSubjectDialogService = goToSubjectDialogService;
        }

        /// <summary>
        /// The SSN is inserted as given, so the text shows whatever form of the number the caller
        /// passed, for example the string an agent got from SsnJustGotValid.
        /// </summary>
        private static string Message(string ssn)
        {
            return string.Format(ResourcesBureauBase.X_Is_Already_Used_In_System, ssn);
        }

        /// <summary>
        /// abortAction and abortText default to null and are passed on as null when omitted.
        /// </summary>
        public void ShowClientGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null)
        {
            goToSubjectDialogService.ShowSimpleClientGoTo(typeOfPerson, subjects, callOnTakeOver, Message(ssn), abortAction, abortText);
        }

        public void ShowClientTransform(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null)
        {
            goToSubjectDialogService.ShowClientTransformGoTo(typeOfPerson, subjects, callOnTakeOver, Message(ssn), abortAction, abortText);
        }

        /// <summary>
        /// Used by the administrator agent when no administrator but at least one private person
        /// holds the number.
        /// </summary>
        public void ShowAdminTransform(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null)
        {
            goToSubjectDialogService.ShowAdministratorTransformGoTo(typeOfPerson, subjects, callOnTakeOver, Message(ssn), abortAction, abortText);
        }

        public void ShowAdminGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null)
        {
            goToSubjectDialogService.ShowSimpleAdministratorGoTo(typeOfPerson, subjects, callOnTakeOver, Message(ssn), abortAction, abortText);
        }

        /// <summary>
        /// Identical to ShowSubjectGoTo; both open the plain person go-to dialog.
        /// </summary>
        public void ShowIsNotAdminButNotPrivatePersonGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null)
        {
            goToSubjectDialogService.ShowSimplePersonGoTo(typeOfPerson, subjects, callOnTakeOver, Message(ssn), abortAction, abortText);
        }

        public void ShowSubjectGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null)
        {
            goToSubjectDialogService.ShowSimplePersonGoTo(typeOfPerson, subjects, callOnTakeOver, Message(ssn), abortAction, abortText);
        }

        /// <summary>
        /// The callback receives the picked person's id, which is how the single-dialog agent hands
        /// the choice to its CallOnTakeOver.
        /// </summary>
        public void ShowSubjectSelectAndGet(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action<int> callOnTakeOver, string ssn, Action abortAction = null, string abortText = null)
        {
            goToSubjectDialogService.ShowSimpleSelectedIdIntoTakeOverAction(typeOfPerson, subjects, callOnTakeOver, Message(ssn), abortAction, abortText);
        }

        public void ShowClientGoToAndClientTransform(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> clients, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null)
        {
            // The service expects a separate callback and message for the client list and for the
            // subject list; both get the same callback and the same text here.
            goToSubjectDialogService.ShowClientGoToAndClientTransform(typeOfPerson, clients, subjects, callOnTakeOver, callOnTakeOver, Message(ssn), Message(ssn), abortAction, abortText);
        }
    }
}
