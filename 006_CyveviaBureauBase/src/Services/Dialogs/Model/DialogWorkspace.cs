/*
 * Shows any view content modally inside a DialogView whose DialogVM drives the OK and Cancel
 * buttons, with optional DialogOptions for title, size, resizing and button texts. Validation and
 * closed callbacks are hooked to the window's events before it is shown. ShowView keeps the open
 * window in one static field while ShowDialog runs, so CloseActiveWorkspace can close it from
 * elsewhere; afterwards it detaches the content and clears the field. SimpleMessage builds
 * text-only OK and Yes/No dialogs on top of ShowView and maps the nullable dialog result to a
 * yes/no answer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Dialogs.Model.Enums;
using Cyvevia.Bureau.Base.Services.Dialogs.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.Dialogs.Views;

namespace Cyvevia.Bureau.Base.Services.Dialogs.Model
{
    public static class DialogWorkspace
    {
        /// <summary>
        /// Holds the window of the most recent ShowView only while it is open; a nested ShowView
        /// replaces it, and that call clears it on return.
        /// </summary>
        private static DialogView currentDialog;

        public static bool? ShowView(object view, Func<bool> validationAction = null, Action closedAction = null)
        {
            return ShowView(view, null, validationAction, closedAction);
        }


        /// <summary>
        /// Hides the dialog.
        /// Could be used by views instead of simple DialogResult mechanism.
        /// </summary>
        public static void CloseActiveWorkspace(bool? dialogResult = null)
        {
            // Does nothing when no ShowView dialog is open.
            if (currentDialog != null)
            {
                currentDialog.DialogResult = dialogResult;
                currentDialog.Close();
            }
        }

        /// <summary>
        /// Blocks until the window closes and returns ShowDialog's result.
        /// </summary>
        public static bool? ShowView(object view, DialogOptions options, Func<bool> validationAction = null, Action closedAction = null)
        {
            DialogView dialog = new DialogView();
            dialog.Content = view;

            var dialogViewModel = new DialogVM
            {
                OkButtonContent = ResourcesBureauBase.OK,
                CancelButtonContent = ResourcesBureauBase.Cancel
            };

            dialog.DataContext = dialogViewModel;
            dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // Without options, the window keeps its own defaults and the buttons show the resource
            // OK and Cancel texts.
            if (options != null)
            {
                dialog.ResizeMode = options.AllowResize ? ResizeMode.CanResize : ResizeMode.NoResize;
                // A null title becomes an empty caption.
                dialog.Title = options.DialogTitle ?? "";
                dialog.ShowInTaskbar = options.ShowInTaskBar;
                dialogViewModel.CancelButtonVisibility = options.CancelButtonVisibility;

                if (options.HideOkCancelButtons)
                {
                    dialog.ButtonPanelVisibility = Visibility.Collapsed;
                }

                // Both dimensions must be positive; for example, 400×0 keeps content-based sizing.
                // Manual stops SizeToContent from overriding the explicit size.
                if (options.DialogSize.Width > 0 && options.DialogSize.Height > 0)
                {
                    dialog.Width = options.DialogSize.Width;
                    dialog.Height = options.DialogSize.Height;
                    dialog.SizeToContent = SizeToContent.Manual; // Ignore internal settings
                }

                // Null keeps the resource text, but an empty string still replaces it.
                if (options.AlternativeOkButtonText != null)
                {
                    dialogViewModel.OkButtonContent = options.AlternativeOkButtonText;
                }

                if (options.AlternativeCancelButtonText != null)
                {
                    dialogViewModel.CancelButtonContent = options.AlternativeCancelButtonText;
                }
            }

            // Cancel is reset to false on each request, so validation always passes when there is
            // no callback, and is blocked only when the callback returns false.
            dialog.ValidateDialog += ((sender, e) =>
            {
                e.Cancel = false;
                if (validationAction != null)
                {
                    e.Cancel = !validationAction();
                }
            });

            if (closedAction != null)
            {
                dialog.Closed += ((sender, e) => closedAction());
            }
            currentDialog = dialog;

            // WPF makes the first window an application creates its MainWindow, so this dialog can
            // be the main window itself, and a window cannot own itself.
            if (Application.Current.MainWindow != dialog)
            {
                dialog.Owner = Application.Current.MainWindow;
            }
            var res = dialog.ShowDialog();

            if (currentDialog != null)
            {
                // Release the attached view so the dialog does not keep holding it as content.
                currentDialog.Content = null; 
                // Clearing the field makes later CloseActiveWorkspace calls no-ops until the next
                // ShowView.
                currentDialog = null;
            }

            return res;
        }

        public static class SimpleMessage
        {
            public static class Ok
            {
                public static void Show(string title, string text)
                {
                    // The Cancel button is hidden, so OK is the only choice, and the result is
                    // discarded.
                    DialogOptions options = new DialogOptions
                    {
                        DialogTitle = title,
                        CancelButtonVisibility = Visibility.Collapsed
                    };
                    var textBlock = new TextBlock { Text = text };

                    ShowView(textBlock, options);
                }
            }

            public static class YesNo
            {
                public static bool UserPickedYes(string title, string text)
                {
                    // Each call opens a separate dialog.
                    return Show(title, text) == MessageBoxYesNoResponse.Yes;
                }

                public static bool UserPickedNo(string title, string text)
                {
                    return Show(title, text) == MessageBoxYesNoResponse.No;
                }

                public static MessageBoxYesNoResponse Show(string title, string text)
                {
                    DialogOptions options = new DialogOptions
                    {
                        DialogTitle = title,
                        AlternativeCancelButtonText = ResourcesBureauBase.No,
                        AlternativeOkButtonText = ResourcesBureauBase.Yes
                    };
                    var textBlock = new TextBlock { Text = text };

                    // Closing the window without a button gives a null result, which counts as No,
                    // just like the relabelled Cancel button.
                    bool res = ShowView(textBlock, options).GetValueOrDefault(false);

                    return
                        res
                        ? MessageBoxYesNoResponse.Yes
                        : MessageBoxYesNoResponse.No;
                }
            }
        }
    }
}
