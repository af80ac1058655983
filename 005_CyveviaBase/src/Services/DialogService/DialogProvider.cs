/*
 * Shows WPF content in a modal CyveviaWindowDialog and returns what the user chose. Every path
 * builds a fresh window, applies DialogOptions through ConfigureWindow, sets an owner, runs the
 * modal loop and then clears the window content. Views whose view model implements
 * ICanRequestClose go through SetUpDialog, which links the view model's CloseRequest event and
 * CanBeClosed check to the window while it is open, then runs PerformOnClose and returns
 * ReturnedOnClose. ShowDialogDefault wraps a caller's view in a standard button bar view.
 * MessageBox builds a message view model, shows it and converts the returned object to a result
 * enum, reading null as Cancel in the Ok/Cancel, Save/Cancel, Yes/No/Cancel and Retry/Cancel
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using Cyvevia.Base.Services.DialogService.Resources.Controls.Windows;
using Cyvevia.Base.Services.DialogService.Resources.Views;
using Cyvevia.Base.Services.DialogService.Resources.ViewModels;
using Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl;

namespace Cyvevia.Base.Services.DialogService
{
    /// <summary>
    /// Static and top level, which C# requires for the ShowDialog&lt;T&gt; extension method to be
    /// callable on any ICanRequestClose view model.
    /// </summary>
    public static class DialogProvider
    {
        /// <summary>
        /// Settings read by ConfigureWindow when a dialog opens. Passing null instead of an
        /// instance selects a separate set of defaults there: close button shown, resizable with
        /// grip, sized to content, centred and not in the taskbar.
        /// </summary>
        public class DialogOptions
        {
            #region Constructor

            /// <summary>
            /// Only UseCloseButton and the startup location get non-default values. The rest stay
            /// false, null or an empty Size of 0 by 0, so a new instance gives a non-resizable,
            /// untitled window with no taskbar entry.
            /// </summary>
            public DialogOptions()
            {
                UseCloseButton = true;
                WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            #endregion

            #region Properties

            /// <summary>
            /// A null title is shown as an empty string.
            /// </summary>
            public string DialogTitle
            {
                get;
                set;
            }

            public bool ShowInTaskBar
            {
                get;
                set;
            }

            /// <summary>
            /// True maps to ResizeMode.CanResizeWithGrip and false to NoResize; no other resize
            /// mode can be chosen here.
            /// </summary>
            public bool AllowResize
            {
                get;
                set;
            }

            public bool UseCloseButton
            {
                get;
                set;
            }

            /// <summary>
            /// Applied only when both Width and Height are above 0, and then SizeToContent is
            /// turned off. For example 400 by 0 is ignored entirely and the window keeps its own
            /// sizing.
            /// </summary>
            public Size DialogSize
            {
                get;
                set;
            }

            public WindowStartupLocation WindowStartupLocation
            {
                get;
                set;
            }

            #endregion

        }

        /// <summary>
        /// Contract between a view model and the window SetUpDialog creates. Raising CloseRequest
        /// asks the window to close, CanBeClosed may veto any close, PerformOnClose runs once the
        /// modal loop has ended, and ReturnedOnClose becomes the dialog's return value.
        /// </summary>
        public interface ICanRequestClose
        {
            event EventHandler CloseRequest;

            /// <summary>
            /// Null means closing is never vetoed; otherwise it is asked both on CloseRequest and
            /// in the window's Closing event.
            /// </summary>
            Func<bool> CanBeClosed { get; set; }
            Action PerformOnClose { get; set; }
            /// <summary>
            /// Read after the window has closed and PerformOnClose has run; the message boxes unbox
            /// it to their result enums.
            /// </summary>
            object ReturnedOnClose { get; set; }
        }

        /// <summary>
        /// Creates the view T with its parameterless constructor, binds it to the view model
        /// through DataContext and hands both to SetUpDialog. It blocks until the window closes and
        /// returns ReturnedOnClose, not the window's DialogResult.
        /// </summary>
        public static object ShowDialog<T>(this ICanRequestClose viewModelThatCanRequestClose, DialogOptions dialogOptions = null, bool topmost = false) where T : FrameworkElement, new()
        {
            T view = new T();
            view.DataContext = viewModelThatCanRequestClose;
            return SetUpDialog(viewModelThatCanRequestClose, view, dialogOptions, topmost);
        }

        /// <summary>
        /// For content with no ICanRequestClose view model. Nothing can request or veto closing
        /// through a view model, so the window closes only by its own means, and the WPF dialog
        /// result is returned as is.
        /// </summary>
        public static bool? ShowDialog(FrameworkElement viewModelOrViewThatCanNotRequestClose, DialogOptions dialogOptions = null)
        {
            CyveviaWindowDialog win = new CyveviaWindowDialog();

            return ControlledShowDialog(viewModelOrViewThatCanNotRequestClose, win, dialogOptions);
        }

        #region Helpers

        /// <summary>
        /// Wires the view model to a new window only for the duration of the modal loop. The
        /// handlers are removed after ShowDialog returns, so a later CloseRequest from the same
        /// view model has no effect on the closed window, and the view model's event no longer
        /// references it.
        /// </summary>
        private static object SetUpDialog(ICanRequestClose viewModelThatCanRequestClose, object view, DialogOptions dialogOptions = null, bool topmost = false)
        {
            CyveviaWindowDialog win = new CyveviaWindowDialog();
            win.Topmost = topmost;

            // On a CloseRequest the window closes at once when CanBeClosed is null, and otherwise
            // only if CanBeClosed returns true. win.Close then raises Closing, where CanBeClosed
            // is asked a second time.
            EventHandler requestCloseDialog = (s, e) =>
            {
                if (viewModelThatCanRequestClose.CanBeClosed == null)
                {
                    win.Close();
                }
                else
                {
                    if (viewModelThatCanRequestClose.CanBeClosed())
                    {
                        win.Close();
                    }
                }
            };

            // Guards every way of closing, including the title-bar close button, with the same
            // CanBeClosed check. Setting Cancel keeps the window open and the modal loop running.
            CancelEventHandler closingHandler = new CancelEventHandler((s, e) =>
            {
                if (viewModelThatCanRequestClose.CanBeClosed != null)
                {
                    if (!viewModelThatCanRequestClose.CanBeClosed())
                    {
                        e.Cancel = true;
                    }
                }
            });
            
            // Subscribed before the window is shown, because ShowDialog blocks until close and any
            // request raised while the window is open must already be routed to it.
            viewModelThatCanRequestClose.CloseRequest += requestCloseDialog;
            win.Closing += closingHandler;

            ControlledShowDialog(view, win, dialogOptions);

            // The unsubscriptions pass the same delegate instances held in the locals, which is
            // what makes them remove the earlier subscriptions.
            viewModelThatCanRequestClose.CloseRequest -= requestCloseDialog;
            win.Closing -= closingHandler;

            // Runs only after the window has closed and its content has been removed, so anything
            // it touches is no longer on screen.
            if (viewModelThatCanRequestClose.PerformOnClose != null)
            {
                viewModelThatCanRequestClose.PerformOnClose();
            }

            // Null when the view model never set it; each caller decides what null means.
            return viewModelThatCanRequestClose.ReturnedOnClose;
        }

        /// <summary>
        /// Shared by both public paths: configure the window, set its content, set its owner, run
        /// the modal loop, then detach the content.
        /// </summary>
        private static bool? ControlledShowDialog(object view, CyveviaWindowDialog win, DialogOptions dialogOptions)
        {
            ConfigureWindow(win, dialogOptions);

            // The view becomes the window's content only after the window options have been
            // applied.
            win.Content = view;

            // The main window is made owner only when it is a different, loaded window; owning a
            // window by itself, or by one not yet shown, is rejected by WPF. When no main window
            // exists, the dialog is shown without an owner.
            if (Application.Current.MainWindow != win && Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                win.Owner = Application.Current.MainWindow;
            }

            // Blocks the caller until the window closes while still pumping UI messages; the value
            // is the window's DialogResult as WPF reports it.
            bool? result = win.ShowDialog();

            // Clearing Content detaches the view from the closed window's logical tree.
            win.Content = null;

            return result;
        }

        /// <summary>
        /// Every call adds the static win_Closed handler to the given window. Each window in this
        /// class is configured only once, so each gets a single handler.
        /// </summary>
        private static void ConfigureWindow(CyveviaWindowDialog win, DialogOptions dialogOptions)
        {
            win.Closed += win_Closed;

            // Options given: the window mirrors them. No options: the fixed defaults in the else
            // branch apply.
            if (dialogOptions != null)
            {
                win.HasCloseButton = dialogOptions.UseCloseButton;

                win.ResizeMode = dialogOptions.AllowResize ?
                                            ResizeMode.CanResizeWithGrip : ResizeMode.NoResize;

                win.Title = dialogOptions.DialogTitle ?? "";
                win.ShowInTaskbar = dialogOptions.ShowInTaskBar;
                win.WindowStartupLocation = dialogOptions.WindowStartupLocation;

                if (dialogOptions.DialogSize.Width > 0 && dialogOptions.DialogSize.Height > 0)
                {
                    win.Width = dialogOptions.DialogSize.Width;
                    win.Height = dialogOptions.DialogSize.Height;
                    win.SizeToContent = SizeToContent.Manual;
                }
            }
            else
            {
                // Defaults used when no options are passed. Unlike a new DialogOptions instance,
                // these allow resizing and size the window to its content.
                win.HasCloseButton = true;
                win.ResizeMode = ResizeMode.CanResizeWithGrip;
                win.Title = "";
                win.ShowInTaskbar = false;
                
                win.SizeToContent = SizeToContent.WidthAndHeight;
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
        }

        /// <summary>
        /// After a dialog closes, activates its owner so focus returns to the window the dialog was
        /// shown over. Dialogs without an owner leave activation to the system.
        /// </summary>
        private static void win_Closed(object sender, EventArgs e)
        {
            // sender is the window whose Closed event fired; any other sender type is ignored.
            CyveviaWindowDialog win = sender as CyveviaWindowDialog;

            if (win != null && win.Owner != null)
            {
                win.Owner.Activate();
            }
        }

        /// <summary>
        /// Maps an icon to a pack URI in the Cyvevia.Base assembly; None, and any value not
        /// listed, give an empty path, and the message boxes then collapse the icon.
        /// </summary>
        private static string GetIconPath(DialogServiceIconEnum dialogServiceIconEnum)
        {
            switch (dialogServiceIconEnum)
            {
                
                case DialogServiceIconEnum.None:
                    return string.Empty;
                case DialogServiceIconEnum.Error:
                    return "/Cyvevia.Base;component/Images/Error.png";
                case DialogServiceIconEnum.Information:
                    return "/Cyvevia.Base;component/Images/Information.png";
                case DialogServiceIconEnum.Questionmark:
                    return "/Cyvevia.Base;component/Images/Questionmark.png";
                case DialogServiceIconEnum.Warning:
                    return "/Cyvevia.Base;component/Images/Warning.png";
                default:
                    return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// A selection of Shorthands for getting denfault Yes / No dialogs
        /// </summary>
        public static class ShowDialogDefault
        {
            /// <summary>
            /// Implementation behind every ShowDialogDefault overload. As an internal static field
            /// it is shared across the process and can be replaced, through the IDefaultDialog
            /// interface, by code in the same assembly.
            /// </summary>
            internal static IDefaultDialog defaultDialog = new DefaultDialog();

            #region Interfaces
            /// <summary>
            /// The interface a view model implements picks the overload, and with it the button bar
            /// wrapped around its view. A view model implementing two of these interfaces makes the
            /// call ambiguous in C# unless it is cast to one of them.
            /// </summary>
            public interface IYesNoCancelCommands : ICanRequestClose
            {
                ICommand YesCommand { get; set; }
                ICommand NoCommand { get; set; }
                ICommand CancelCommand { get; set; }
            }

            public interface IYesNoCommands : ICanRequestClose
            {
                ICommand YesCommand { get; set; }
                ICommand NoCommand { get; set; }
            }

            public interface IOkCancelCommands : ICanRequestClose
            {
                ICommand OkCommand { get; set; }
                ICommand CancelCommand { get; set; }
            }

            public interface IOkCommand : ICanRequestClose
            {
                ICommand OkCommand { get; set; }
            }

            public interface ISaveCancelCommands : ICanRequestClose
            {
                ICommand SaveCommand { get; set; }
                ICommand CancelCommand { get; set; }
            }

            // The existence of this interface allows you to replace the Default Implistation Of the Shorthand Yes/No
            public interface IDefaultDialog
            {
                /// <summary>
                /// baseViewCreator receives the caller's view and returns the element the window
                /// actually shows.
                /// </summary>
                object ShowDialog<T>(ICanRequestClose viewModel, Func<object, FrameworkElement> baseViewCreator, DialogOptions dialogOptions = null) where T : FrameworkElement, new();
            }
            #endregion

            #region ShowDialogs

            public static object ShowDialog<T>(IYesNoCancelCommands viewModelWithYesNoCancelButtons, DialogOptions dialogOptions = null) where T : FrameworkElement, new()
            {
                // The nested object initializer sets Content on the wrapper's existing ViewContent
                // element rather than replacing that element, so the caller's view sits inside the
                // wrapper's layout.
                return defaultDialog.ShowDialog<T>(viewModelWithYesNoCancelButtons, content => new DialogYesNoCancelView() { ViewContent = { Content = content } }, dialogOptions);
            }

            public static object ShowDialog<T>(IYesNoCommands viewModelWithYesNoButtons, DialogOptions dialogOptions = null) where T : FrameworkElement, new()
            {
                // UseCloseButton is forced off on the caller's own options object, which stays
                // changed after the call. With null options, ConfigureWindow's defaults apply and
                // the close button is shown.
                if (dialogOptions != null)
                {
                    dialogOptions.UseCloseButton = false; // No Cancel, please...
                }
                return defaultDialog.ShowDialog<T>(viewModelWithYesNoButtons, content => new DialogYesNoView() { ViewContent = { Content = content } }, dialogOptions);
            }

            public static object ShowDialog<T>(IOkCancelCommands viewModelWithOkCancelButtons, DialogOptions dialogOptions = null) where T : FrameworkElement, new()
            {
                return defaultDialog.ShowDialog<T>(viewModelWithOkCancelButtons, content => new DialogOkCancelView() { ViewContent = { Content = content } }, dialogOptions);
            }

            public static object ShowDialog<T>(IOkCommand viewModelWithOkButton, DialogOptions dialogOptions = null) where T : FrameworkElement, new()
            {
                return defaultDialog.ShowDialog<T>(viewModelWithOkButton, content => new DialogOkView() { ViewContent = { Content = content } }, dialogOptions);
            }

            public static object ShowDialog<T>(ISaveCancelCommands viewModelWithSaveCancelButtons, DialogOptions dialogOptions = null) where T : FrameworkElement, new()
            {
                return defaultDialog.ShowDialog<T>(viewModelWithSaveCancelButtons, content => new DialogSaveView() { ViewContent = { Content = content } }, dialogOptions);
            }

            /// <summary>
            /// Builds the caller's view T, binds it to the view model, wraps it with
            /// baseViewCreator and shows the wrapper through SetUpDialog, never as topmost. Only
            /// the inner view's DataContext is set here.
            /// </summary>
            private class DefaultDialog : IDefaultDialog
            {
                public virtual object ShowDialog<T>(ICanRequestClose viewModel, Func<object, FrameworkElement> baseViewCreator, DialogOptions dialogOptions = null) where T : FrameworkElement, new()
                {
                    T view = new T();
                    view.DataContext = viewModel;

                    return DialogProvider.SetUpDialog(viewModel, baseViewCreator(view), dialogOptions);
                }
            }
            #endregion
        }

        /// <summary>
        /// MessageBoxes used in the same way as in WinForms or WPF
        /// </summary>
        public static class MessageBox
        {
            #region Fields
            /// <summary>
            /// One shared instance per box type, used by all callers; the public properties below
            /// only return these fields.
            /// </summary>
            internal static MessageBox_Ok ok = new MessageBox_Ok();
            internal static MessageBox_OkCancel okCancel = new MessageBox_OkCancel();
            internal static MessageBox_SaveCancel saveCancel = new MessageBox_SaveCancel();
            internal static MessageBox_YesNo yesNo = new MessageBox_YesNo();
            internal static MessageBox_YesNoCancel yesNoCancel = new MessageBox_YesNoCancel();
            internal static MessageBox_RetryCancel retryCancel = new MessageBox_RetryCancel();
            #endregion

            #region Properties
            /// <summary>
            /// The fields are internal, so only code inside the assembly can swap one, for example
            /// for a subclass of MessageBox_Ok that overrides its virtual Show.
            /// </summary>
            public static MessageBox_Ok Ok
            {
                get
                {
                    return MessageBox.ok;
                }
            }
            public static MessageBox_OkCancel OkCancel
            {
                get
                {
                    return MessageBox.okCancel;
                }
            }
            public static MessageBox_SaveCancel SaveCancel
            {
                get
                {
                    return MessageBox.saveCancel;
                }
            }
            public static MessageBox_YesNo YesNo
            {
                get
                {
                    return MessageBox.yesNo;
                }
            }
            public static MessageBox_YesNoCancel YesNoCancel
            {
                get
                {
                    return MessageBox.yesNoCancel;
                }
            }

            public static MessageBox_RetryCancel RetryCancel
            {
                get
                {
                    return MessageBox.retryCancel;
                }
            }

            #endregion

            #region Enums
            /// <summary>
            /// Return values
            /// </summary>
            public enum OkCancelDialogResult
            {
                /// <summary>
                /// Values start at 0, so default(OkCancelDialogResult) is Ok. Even so, the boxes
                /// fall back to Cancel when no result comes back.
                /// </summary>
                Ok = 0,
                Cancel = 1
            }

            public enum YesNoDialogResult
            {
                Yes = 0,
                No = 1
            }

            /// <summary>
            /// A boxed value of this enum in ReturnedOnClose unboxes directly. A value of some
            /// unrelated type, such as a bool, makes the cast in Show throw InvalidCastException.
            /// </summary>
            public enum YesNoCancelDialogResult
            {
                Yes = 0,
                No = 1,
                Cancel = 2
            }

            public enum SaveCancelDialogResult
            {
                Save = 0,
                Cancel = 1
            }

            public enum RetryCancelDialogResult
            {
                Retry = 0,
                Cancel = 1
            }

            #endregion

            #region MessageboxImplementations

            public class MessageBox_Ok
            {
                #region API
                /// <summary>
                /// Shows the message and waits for the window to close. Whatever the view model
                /// returns is discarded, so the call reports nothing back.
                /// </summary>
                public virtual void Show(string message, string title = null, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None, bool isMessageMultiLine = false)
                {
                    DialogOptions dialogOptions = new DialogOptions() { UseCloseButton = true, AllowResize = false, DialogTitle = title, ShowInTaskBar = false };

                    IMessageBoxOkVM viewModel = new MessageBoxOkVM();

                    viewModel.Message = message;
                    // IconVisiblity depends only on whether the icon is None, while IconEnum and
                    // IconPath carry the icon itself.
                    viewModel.IconVisiblity = messageBoxIconEnum == DialogServiceIconEnum.None ? Visibility.Collapsed : Visibility.Visible;
                    viewModel.IconEnum = messageBoxIconEnum;
                    viewModel.IconPath = GetIconPath(messageBoxIconEnum);
                    viewModel.IsMessageMultiLine = isMessageMultiLine;

                    ShowDialog<MessageBoxOkView>(viewModel, dialogOptions);

                }
                #endregion
            }

            /// <summary>
            /// Show and ShowWithCheckOptions are virtual, so a subclass can change both; the
            /// UserPressed helpers call Show and so follow such an override.
            /// </summary>
            public class MessageBox_OkCancel
            {
                #region API

                /// <summary>
                /// Same as ShowWithCheckOptions with no check options.
                /// </summary>
                public virtual OkCancelDialogResult Show(string message, string title = null, OkCancelDialogResult defaultResult = OkCancelDialogResult.Ok, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return ShowWithCheckOptions(null, message, title, defaultResult, messageBoxIconEnum);
                }

                /// <summary>
                /// checkOptions goes to the view model unchanged, null included.
                /// </summary>
                public virtual OkCancelDialogResult ShowWithCheckOptions(IList<ICheckOption> checkOptions, string message, string title = null, OkCancelDialogResult defaultResult = OkCancelDialogResult.Ok, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    DialogOptions dialogOptions = new DialogOptions() { UseCloseButton = true, AllowResize = false, DialogTitle = title, ShowInTaskBar = false };

                    IMessageBoxOkCancelVM viewModel = new MessageBoxOkCancelVM();

                    viewModel.DefaultResult = defaultResult;
                    viewModel.Message = message;
                    viewModel.IconVisiblity = messageBoxIconEnum == DialogServiceIconEnum.None ? Visibility.Collapsed : Visibility.Visible;
                    viewModel.IconEnum = messageBoxIconEnum;
                    viewModel.IconPath = GetIconPath(messageBoxIconEnum);

                    viewModel.CheckOptions = checkOptions;


                    object result = ShowDialog<MessageBoxOkCancelView>(viewModel, dialogOptions);
                    // Cancel is the fallback: a null ReturnedOnClose, for instance when the window
                    // closes without the view model choosing, returns Cancel. A boxed
                    // OkCancelDialogResult.Ok (0) returns Ok.
                    OkCancelDialogResult dialogResult = OkCancelDialogResult.Cancel;
                    if (result != null)
                    {
                        dialogResult = (OkCancelDialogResult)result;
                    }

                    return dialogResult;

                }

                /// <summary>
                /// Each call opens its own dialog; to test both answers of one dialog, call Show
                /// once and compare its result.
                /// </summary>
                public bool UserPressedOk(string message, string title = null, OkCancelDialogResult defaultResult = OkCancelDialogResult.Ok, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == OkCancelDialogResult.Ok;
                }

                public bool UserPressedCancel(string message, string title = null, OkCancelDialogResult defaultResult = OkCancelDialogResult.Ok, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == OkCancelDialogResult.Cancel;
                }

                #endregion
            }

            public class MessageBox_SaveCancel
            {
                #region API
                /// <summary>
                /// Same flow as the Ok/Cancel box, using the Save view. Show is not virtual here,
                /// so a subclass cannot replace it.
                /// </summary>
                public SaveCancelDialogResult Show(string message, string title = null, SaveCancelDialogResult defaultResult = SaveCancelDialogResult.Save, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {

                    DialogOptions dialogOptions = new DialogOptions() { UseCloseButton = true, AllowResize = false, DialogTitle = title, ShowInTaskBar = false };

                    IMessageBoxSaveCancelVM viewModel = new MessageBoxSaveCancelVM();

                    viewModel.DefaultResult = defaultResult;
                    viewModel.Message = message;
                    viewModel.IconVisiblity = messageBoxIconEnum == DialogServiceIconEnum.None ? Visibility.Collapsed : Visibility.Visible;
                    viewModel.IconEnum = messageBoxIconEnum;
                    viewModel.IconPath = GetIconPath(messageBoxIconEnum);


                    object result = ShowDialog<MessageBoxSaveView>(viewModel, dialogOptions);
                    // Null maps to Cancel, as in the Ok/Cancel box.
                    SaveCancelDialogResult dialogResult = SaveCancelDialogResult.Cancel;
                    if (result != null)
                    {
                        dialogResult = (SaveCancelDialogResult)result;
                    }

                    return dialogResult;
                }

                public bool UserPressedSave(string message, string title = null, SaveCancelDialogResult defaultResult = SaveCancelDialogResult.Save, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == SaveCancelDialogResult.Save;
                }

                public bool UserPressedCancel(string message, string title = null, SaveCancelDialogResult defaultResult = SaveCancelDialogResult.Save, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == SaveCancelDialogResult.Cancel;
                }

                #endregion
            }

            public class MessageBox_YesNo
            {
                #region API
                public YesNoDialogResult Show(string message, string title = null, YesNoDialogResult defaultResult = YesNoDialogResult.Yes, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {

                    // UseCloseButton is false in both Yes/No boxes, whereas the other message
                    // boxes show the close button.
                    DialogOptions dialogOptions = new DialogOptions() { UseCloseButton = false, AllowResize = false, DialogTitle = title, ShowInTaskBar = false };

                    IMessageBoxYesNoVM viewModel = new MessageBoxYesNoVM();

                    viewModel.DefaultResult = defaultResult;
                    viewModel.Message = message;
                    viewModel.IconVisiblity = messageBoxIconEnum == DialogServiceIconEnum.None ? Visibility.Collapsed : Visibility.Visible;
                    viewModel.IconEnum = messageBoxIconEnum;
                    viewModel.IconPath = GetIconPath(messageBoxIconEnum);

                    object result = ShowDialog<MessageBoxYesNoView>(viewModel, dialogOptions);
                    // ReturnedOnClose must be set before the window closes: unboxing null throws
                    // NullReferenceException.
                    return (YesNoDialogResult)result;
                }

                /// <summary>
                /// Shows the Yes/No box with its "do this for all items" check box visible and
                /// preset from isDoThisForAllItems, and reports the check box's final state through
                /// the out parameter.
                /// </summary>
                public YesNoDialogResult ShowWithDoThisForAllItems(out bool isCheckedDoThisForAllItems, string message, string title = null, YesNoDialogResult defaultResult = YesNoDialogResult.Yes, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None, bool isDoThisForAllItems = true)
                {

                    DialogOptions dialogOptions = new DialogOptions() { UseCloseButton = false, AllowResize = false, DialogTitle = title, ShowInTaskBar = false };

                    IMessageBoxYesNoVM viewModel = new MessageBoxYesNoVM();

                    viewModel.DefaultResult = defaultResult;
                    viewModel.Message = message;
                    viewModel.IconVisiblity = messageBoxIconEnum == DialogServiceIconEnum.None ? Visibility.Collapsed : Visibility.Visible;
                    viewModel.IconEnum = messageBoxIconEnum;
                    viewModel.IconPath = GetIconPath(messageBoxIconEnum);
                    viewModel.IsVisibleDoThisForAllItems = Visibility.Visible;
                    viewModel.IsDoThisForAllItems = isDoThisForAllItems;

                    object result = ShowDialog<MessageBoxYesNoView>(viewModel, dialogOptions);

                    // Read only after the modal loop has ended, so it holds the user's last
                    // choice. C# requires the out parameter to be assigned before a normal return.
                    isCheckedDoThisForAllItems = viewModel.IsDoThisForAllItems;

                    return (YesNoDialogResult)result;
                }


                public bool UserPressedYes(string message, string title = null, YesNoDialogResult defaultResult = YesNoDialogResult.Yes, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == YesNoDialogResult.Yes;
                }

                public bool UserPressedNo(string message, string title = null, YesNoDialogResult defaultResult = YesNoDialogResult.Yes, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == YesNoDialogResult.No;
                }

                #endregion
            }

            /// <summary>
            /// Show is virtual; UserPressedYes, UserPressedNo and UserPressedCancel all call it and
            /// follow any override.
            /// </summary>
            public class MessageBox_YesNoCancel
            {
                #region API
                public virtual YesNoCancelDialogResult Show(string message, string title = null, YesNoCancelDialogResult defaultResult = YesNoCancelDialogResult.Yes, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {

                    DialogOptions dialogOptions = new DialogOptions() { UseCloseButton = true, AllowResize = false, DialogTitle = title, ShowInTaskBar = false };

                    IMessageBoxYesNoCancelVM viewModel = new MessageBoxYesNoCancelVM();

                    viewModel.DefaultResult = defaultResult;
                    viewModel.Message = message;
                    viewModel.IconVisiblity = messageBoxIconEnum == DialogServiceIconEnum.None ? Visibility.Collapsed : Visibility.Visible;
                    viewModel.IconEnum = messageBoxIconEnum;
                    viewModel.IconPath = GetIconPath(messageBoxIconEnum);


                    object result = ShowDialog<MessageBoxYesNoCancelView>(viewModel, dialogOptions);
                    // Close button shown; a close without a view model result maps to Cancel (2).
                    YesNoCancelDialogResult dialogResult = YesNoCancelDialogResult.Cancel;
                    
                    if (result != null)
                    {
                        dialogResult = (YesNoCancelDialogResult)result;
                    }

                    return dialogResult;
                }

                public bool UserPressedYes(string message, string title = null, YesNoCancelDialogResult defaultResult = YesNoCancelDialogResult.Yes, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == YesNoCancelDialogResult.Yes;
                }

                public bool UserPressedNo(string message, string title = null, YesNoCancelDialogResult defaultResult = YesNoCancelDialogResult.Yes, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == YesNoCancelDialogResult.No;
                }

                public bool UserPressedCancel(string message, string title = null, YesNoCancelDialogResult defaultResult = YesNoCancelDialogResult.Yes, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == YesNoCancelDialogResult.Cancel;
                }

                #endregion
            }

            public class MessageBox_RetryCancel
            {
                #region API
                /// <summary>
                /// topmost is passed through to SetUpDialog so this box can stay above other
                /// windows; among the message boxes, only this one offers that option.
                /// </summary>
                public RetryCancelDialogResult Show(string message, string title = null, RetryCancelDialogResult defaultResult = RetryCancelDialogResult.Retry, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None, bool topmost = false)
                {

                    DialogOptions dialogOptions = new DialogOptions() { UseCloseButton = true, AllowResize = false, DialogTitle = title, ShowInTaskBar = false };

                    IMessageBoxRetryCancelVM viewModel = new MessageBoxRetryCancelVM();

                    viewModel.DefaultResult = defaultResult;
                    viewModel.Message = message;
                    viewModel.IconVisiblity = messageBoxIconEnum == DialogServiceIconEnum.None ? Visibility.Collapsed : Visibility.Visible;
                    viewModel.IconEnum = messageBoxIconEnum;
                    viewModel.IconPath = GetIconPath(messageBoxIconEnum);


                    object result = ShowDialog<MessageBoxRetryCancelView>(viewModel, dialogOptions, topmost);
                    RetryCancelDialogResult dialogResult = RetryCancelDialogResult.Cancel;
                    if (result != null)
                    {
                        dialogResult = (RetryCancelDialogResult)result;
                    }

                    return dialogResult;
                }

                /// <summary>
                /// The UserPressed helpers do not pass topmost, so their dialogs are never topmost.
                /// </summary>
                public bool UserPressedRetry(string message, string title = null, RetryCancelDialogResult defaultResult = RetryCancelDialogResult.Retry, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == RetryCancelDialogResult.Retry;
                }

                public bool UserPressedCancel(string message, string title = null, RetryCancelDialogResult defaultResult = RetryCancelDialogResult.Retry, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
                {
                    return Show(message, title, defaultResult, messageBoxIconEnum) == RetryCancelDialogResult.Cancel;
                }

                #endregion
            }
            #endregion
        }
    }
}
