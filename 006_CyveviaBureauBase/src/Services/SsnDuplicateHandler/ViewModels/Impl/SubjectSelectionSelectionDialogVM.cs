/*
 * The constructor creates every bound value through the configurator and builds the three
 * commands. The caller then fills the lists, messages and actions. Because each command reads
 * SelectionAction, SelectionSecondAction or AbortAction only when it runs, assigning them after
 * construction takes effect. Closing always goes through CloseMe raising CloseRequest, which the
 * hosting window must handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.ViewModels.Impl
{
    /// <summary>
    /// The dialog that lists the people already holding an SSN: picking one in the first or second
    /// list hands its id to that list's action; abort runs the abort action and closes. The dialog
    /// has no close button, so it closes only through CloseMe.
    /// </summary>
    public class SubjectSelectionSelectionDialogVM : ISubjectSelectionDialogVM
    {
        private readonly ISetupConfigurator configurator;

        public SubjectSelectionSelectionDialogVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            TypeOfPersonBeingProcessedB = configurator.Create<TypeOfPersonBeingProcessedEnum>();
            MessageB = configurator.Create<string>();
            SubjectsB = configurator.Create<List<Person>>();
            MessageSecondB = configurator.Create<string>();
            SubjectsSecondB = configurator.Create<List<Person>>();
            // Hooking After means the second list's visibility is recomputed whenever a new list
            // is assigned, not once at construction.
            SubjectsSecondB.After = AfterSetSubjectsSecond;
            // Starts Collapsed, so the second list stays hidden until a non-empty list is set.
            SecondVisibility = configurator.Create(Visibility.Collapsed);
            AbortTextB = configurator.Create<string>();

            // The can-execute test keeps the command disabled with no selection. A missing
            // SelectionAction makes a pick do nothing, and picking never calls CloseMe.
            SelectionCmdB = configurator.Create(configurator.CreateCommand<Person>(x => SelectionAction?.Invoke(x.Id), x => x != null));
            SelectionCmdSecondB = configurator.Create(configurator.CreateCommand<Person>(x => SelectionSecondAction?.Invoke(x.Id), x => x != null));
            // The abort action runs while the dialog is still open, and the close request is
            // raised only after it returns.
            AbortCmdB = configurator.Create(configurator.CreateCommand(() =>
            {
                AbortAction?.Invoke();
                CloseMe();
            }));
            CanBeClosed = () => true;
        }

        /// <summary>
        /// The second list shows only when it holds someone.
        /// </summary>
        private void AfterSetSubjectsSecond(List<Person> oldValue)
        {
            // Both a null list and an empty list give Collapsed.
            SecondVisibility.Value = SubjectsSecondB.Value != null && SubjectsSecondB.Value.Any() ? Visibility.Visible : Visibility.Collapsed;
        }

        public IBoundProperty<TypeOfPersonBeingProcessedEnum> TypeOfPersonBeingProcessedB { get; set; }

        public Action<int> SelectionAction { get; set; }

        public IBoundProperty<string> MessageB { get; set; }

        public IBoundProperty<List<Person>> SubjectsB { get; set; }

        public IBoundProperty<ICommand> SelectionCmdB { get; set; }

        public Action<int> SelectionSecondAction { get; set; }

        public IBoundProperty<string> MessageSecondB { get; set; }

        public IBoundProperty<List<Person>> SubjectsSecondB { get; set; }

        public IBoundProperty<ICommand> SelectionCmdSecondB { get; set; }

        public IBoundProperty<Visibility> SecondVisibility { get; set; }

        public Action AbortAction { get; set; }

        public IBoundProperty<string> AbortTextB { get; set; }

        public IBoundProperty<ICommand> AbortCmdB { get; set; }

        public void CloseMe()
        {
            // With no handler attached, nothing happens and the dialog stays open.
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
    }
}
