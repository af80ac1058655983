/*
 * Creates an instance of the given view type, sets the view model as its DataContext, and shows it
 * through the dialog workspace with the given options and validation callback.
 */
using System;
using System.Windows;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class ShowDialogTask : IShowDialogTask
    {
        #region IShowDialogTask Members

        public bool? Do(object viewModel, Type viewType, DialogOptions options, Func<bool> validate)
        {
            var view = Activator.CreateInstance(viewType) as FrameworkElement;
            view.DataContext = viewModel;

            return DialogWorkspace.ShowView(view, options, validate, null);
        }

        #endregion
    }
}
