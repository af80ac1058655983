/*
 * Defines a system check view model that holds a collection of health-check items, runs them,
 * reports whether all are ok along with the collected error text, and raises an event when running
 * finishes. Each item has bound status, description, error and help-icon properties. It also has a
 * replaceable delegate that takes a setup configurator and a bound string and returns a bool.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels
{
    public interface ISystemCheckVM
    {
        ObservableCollection<IHealthCheckItemVM> Tasks { get; set; }
        bool AreAllTasksOk();

        String GetErrorMessages();

        event EventHandler<EventArgs> TasksFinishedRunning;

        void RunTasks();
    }

    public interface IHealthCheckItemVM
    {
        IBoundProperty<bool?> WasSuccessfulB { get; }

        IBoundProperty<string> DescriptionB { get; }

        IBoundProperty<string> ErrorMessageB { get; }

        IBoundProperty<Visibility> DisplayHelpIconB { get; }

        Func<ISetupConfigurator, IBoundProperty<string>, bool> RunDelegate { get; set; }

        void Run();

        string DocumentationPath { get; set; }
    }
}
