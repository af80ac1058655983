/*
 * Holds the OK/Cancel button contents and the Cancel button visibility for binding; each setter
 * stores the value and then raises PropertyChanged with the property's name, even when the value
 * is unchanged.
 */
using System.ComponentModel;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Dialogs.ViewModels.Impl
{
    /// <summary>
    /// Texts and visibility of the OK/Cancel buttons of a DialogView.
    /// </summary>
    public class DialogVM : IDialogVM
    {
        private object okButtonContent;
        private object cancelButtonContent;
        /// <summary>
        /// Starts visible, matching the default of DialogOptions.CancelButtonVisibility.
        /// </summary>
        private Visibility cancelButtonVisibility = Visibility.Visible;

        public event PropertyChangedEventHandler PropertyChanged;

        public object OkButtonContent
        {
            get { return okButtonContent; }
            set { okButtonContent = value; OnPropertyChanged("OkButtonContent"); }
        }

        public object CancelButtonContent
        {
            get { return cancelButtonContent; }
            set { cancelButtonContent = value; OnPropertyChanged("CancelButtonContent"); }
        }

        public Visibility CancelButtonVisibility
        {
            get { return cancelButtonVisibility; }
            set { cancelButtonVisibility = value; OnPropertyChanged("CancelButtonVisibility"); }
        }

        private void OnPropertyChanged(string name)
        {
            // The handler is read once into a local, so a listener removed between the check and
            // the call cannot cause a call on null.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
