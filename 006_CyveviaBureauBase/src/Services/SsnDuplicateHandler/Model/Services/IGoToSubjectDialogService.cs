/*
 * Declares dialog entry points that present a list of Person records with a message and hand the
 * user's choice back through callbacks. Most methods take a parameterless take-over action plus an
 * optional abort action and abort text, both defaulting to null.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services
{
    public interface IGoToSubjectDialogService
    {
        void ShowSimplePersonGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string message, Action abortAction = null, string abortText = null);
        void ShowAdministratorTransformGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string message, Action abortAction = null, string abortText = null);
        void ShowSimpleAdministratorGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string message, Action abortAction = null, string abortText = null);
        void ShowClientTransformGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string message, Action abortAction = null, string abortText = null);
        void ShowSimpleClientGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string message, Action abortAction = null, string abortText = null);
        /// <summary>
        /// Unlike the other single-list variants, this take-over callback receives an int, so the
        /// caller learns which entry was picked.
        /// </summary>
        void ShowSimpleSelectedIdIntoTakeOverAction(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action<int> callOnTakeOver, string message, Action abortAction = null, string abortText = null);
        /// <summary>
        /// Takes two actions, one parameterless and one taking an int, plus an action for abort;
        /// none of its parameters are optional.
        /// </summary>
        void ShowSelectionDialog(TypeOfPersonBeingProcessedEnum typeOfPerson, string message, List<Person> subjects, Action firstAction, Action<int> secondAction, Action abortBeforeCloseAction, string abortText);
        /// <summary>
        /// Shows two lists, clients and subjects, each with its own message and take-over action.
        /// </summary>
        void ShowClientGoToAndClientTransform(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> clients, List<Person> subjects, Action callOnTakeOver, Action callOnSecondTakeOver, string message, string secondMessage, Action abortAction, string abortText);
    }

}
