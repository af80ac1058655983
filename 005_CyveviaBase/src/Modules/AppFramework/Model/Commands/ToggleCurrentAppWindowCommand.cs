/*
 * Switches the application's main window between maximized and normal size as a command that can
 * always execute.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;

namespace Cyvevia.Base.Modules.AppFramework.Model.Commands
{
    public class ToggleCurrentAppWindowCommand : CommandBase, ICommand
    {
        public void Execute(object parameter)
        {
            var window = Application.Current.MainWindow;

            // Normal and Minimized both become Maximized, so a minimized window is never just
            // restored, and toggling again from there gives Normal.
            switch (window.WindowState)
            {
                case WindowState.Normal:
                case WindowState.Minimized:
                    window.WindowState = WindowState.Maximized;
                    break;

                case WindowState.Maximized:
                    window.WindowState = WindowState.Normal;
                    break;

                // Reached only for a WindowState value outside the three defined members.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }
    }
}
