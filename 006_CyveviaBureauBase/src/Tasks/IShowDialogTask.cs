/*
 * Shows a dialog for a view model and view type with DialogOptions, takes a validation callback,
 * and returns a nullable bool result.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Core;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IShowDialogTask
    {
        bool? Do(
            object viewModel, 
            Type viewType, 
            DialogOptions options, 
            Func<bool> validate);
    }
}
