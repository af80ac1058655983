/*
 * Dialog view model contract built from IBoundProperty wrappers: a primary list with its message,
 * selection command and int-taking SelectionAction, a parallel second set, and an abort command,
 * text and action. It also extends ICanRequestClose and offers CloseMe.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.ViewModels
{
    public interface ISubjectSelectionDialogVM : ICanRequestClose
    {
        IBoundProperty<TypeOfPersonBeingProcessedEnum> TypeOfPersonBeingProcessedB { get; set; }

        Action<int> SelectionAction { get; set; }

        IBoundProperty<string> MessageB { get; set; }

        IBoundProperty<List<Person>> SubjectsB { get; set; }

        IBoundProperty<ICommand> SelectionCmdB { get; set; }

        /// <summary>
        /// The Second members mirror the first set so one dialog can show two lists, each with its
        /// own action.
        /// </summary>
        Action<int> SelectionSecondAction { get; set; }

        IBoundProperty<string> MessageSecondB { get; set; }

        IBoundProperty<List<Person>> SubjectsSecondB { get; set; }

        IBoundProperty<ICommand> SelectionCmdSecondB { get; set; }


        Action AbortAction { get; set; }

        IBoundProperty<string> AbortTextB { get; set; }

        IBoundProperty<ICommand> AbortCmdB { get; set; }

        void CloseMe();
    
        }
}
