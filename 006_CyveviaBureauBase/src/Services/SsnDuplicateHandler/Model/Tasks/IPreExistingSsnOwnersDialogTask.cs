/*
 * Dialog operations that each receive the person kind, a Person list, a take-over callback, an ssn
 * string and an optional abort action and text defaulting to null. Unlike
 * IGoToSubjectDialogService, whose methods take a ready message, these take the SSN itself.
 */
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks
{
    public interface IPreExistingSsnOwnersDialogTask
    {
        void ShowClientGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null);
        void ShowClientTransform(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null);
        void ShowAdminTransform(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null);
        void ShowAdminGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null);
        void ShowIsNotAdminButNotPrivatePersonGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null);
        void ShowSubjectGoTo(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null);
        /// <summary>
        /// The only method here whose callback takes an int, so the caller gets a value back from
        /// the selection rather than just a signal.
        /// </summary>
        void ShowSubjectSelectAndGet(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> subjects, Action<int> callOnTakeOver, string ssn, Action abortAction = null, string abortText = null);
        /// <summary>
        /// Takes clients and subjects as separate lists but, unlike the same-named
        /// IGoToSubjectDialogService method, only a single take-over action and one ssn.
        /// </summary>
        void ShowClientGoToAndClientTransform(TypeOfPersonBeingProcessedEnum typeOfPerson, List<Person> clients, List<Person> subjects, Action callOnTakeOver, string ssn, Action abortAction = null, string abortText = null);

    }
}
