/*
 * Passes a non-empty string parameter to Process.Start. CanExecute gates Execute, so a null, empty
 * or non-string parameter does nothing, and any exception from the launch is swallowed without
 * notice.
 */
using System;
using System.Diagnostics;
using Cyvevia.Base.Commands.Impl;

namespace Cyvevia.Bureau.Base.Commands.Impl
{
    public class NavigateToUrlCommand : CommandBase, INavigateToUrlCommand
    {
        public void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                return;

            String url = parameter.ToString();
            try
            {
                Process.Start(url); 
            }
            catch
            {
            }
        }

        public bool CanExecute(object parameter)
        {
            return !String.IsNullOrEmpty(parameter as String);
        }
    }
}
