/*
 * Hosts a view in a draggable modal window. The OK button raises ValidateDialog and sets
 * DialogResult to true only if no handler cancelled, while Cancel sets it to false at once.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Services.Dialogs.Views
{
    /// <summary>
    /// The modal window DialogWorkspace shows a view in, with an OK/Cancel button panel under it.
    /// OK asks ValidateDialog first and closes only when no handler cancels.
    /// </summary>
    public partial class DialogView : Window
    {
        public const Visibility DefaultButtonPanelVisibility = Visibility.Visible;

        /// <summary>
        /// The property's default is DefaultButtonPanelVisibility, which is Visible.
        /// </summary>
        public static readonly DependencyProperty ButtonPanelVisibilityProperty =
            DependencyProperty.Register("ButtonPanelVisibility", typeof(Visibility), typeof(DialogView), new PropertyMetadata(DefaultButtonPanelVisibility));

        public DialogView()
        {
            InitializeComponent();
        }

        public event CancelEventHandler ValidateDialog;

        public Visibility ButtonPanelVisibility
        {
            get { return (Visibility)GetValue(ButtonPanelVisibilityProperty); }
            set { SetValue(ButtonPanelVisibilityProperty, value); }
        }

        private void LeftMouseDown_Event(object sender, MouseButtonEventArgs e)
        {
            // Drags the window only when the press lands on the window itself rather than on a
            // control inside it, so clicks in the content keep their normal behaviour.
            if (e.ButtonState == MouseButtonState.Pressed && e.OriginalSource == this)
                DragMove();
        }

        private void OnAcceptButtonClick(object sender, RoutedEventArgs e)
        {
            // All handlers get the same args object, so the Cancel value left by the last handler
            // decides; with no handlers attached the dialog closes.
            var args = new CancelEventArgs();
            var handler = ValidateDialog;
            if (handler != null)
                handler(this, args);
            if (!args.Cancel)
                DialogResult = true;
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
