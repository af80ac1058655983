/*
 * Drives a dialog that collects a partner company's basic data and contact info, both edited on
 * one Person held as Subject. The constructor pulls two child view models from the container and
 * builds the OK and Cancel commands. Setting Subject hands that same Person to both children, or
 * clears them when it is null. OK can run only while Subject is set and valid. Either command
 * records the outcome in OkClicked before raising CloseRequest, so the flag is already set when
 * CloseRequest handlers run.
 */
using System;
using System.Windows.Input;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl
{
    /// <summary>
    /// View model for the partner company add dialog, its base info
    /// </summary>
    public class AddPartnerCompanyBasicInfoVM : ViewModelBase, IAddPartnerCompanyBasicInfoVM
    {
        private Person subject;

        public AddPartnerCompanyBasicInfoVM(ISetupConfigurator configurator)
        {
            BasicDataVMB = configurator.CreateFromContainer<IAddPartnerCompanyBasicDataVM>();
            ContactInfoVMB = configurator.CreateFromContainer<IContactInfoViewModel>();

            // The configurator is cast to IBasicSetupConfigurator to reach CreateCommand, so the
            // supplied configurator has to implement that interface or the cast throws
            // InvalidCastException.
            OkCommand = ((IBasicSetupConfigurator)configurator).CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = ((IBasicSetupConfigurator)configurator).CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
        }

        public Person Subject
        {
            get => subject;
            set
            {
                subject = value;
                RaisePropertyChanged("Subject");
                OnSubjectChanged();
            }
        }
        public IBoundProperty<IContactInfoViewModel> ContactInfoVMB { get; private set; }
        public IBoundProperty<IAddPartnerCompanyBasicDataVM> BasicDataVMB { get; private set; }

        /// <summary>
        /// Both children receive the same Person instance, so edits made in either view land on the
        /// one object that OKCommandCanExecute later validates.
        /// </summary>
        protected void OnSubjectChanged()
        {
            if (Subject == null)
            {
                ClearChildren();
            }
            else
            {
                BasicDataVMB.Value.Subject = Subject;
                ContactInfoVMB.Value.ContactInfoHolder = Subject;
            }
        }
        

        private void ClearChildren()
        {
            BasicDataVMB.Value.Subject = null;
            ContactInfoVMB.Value.ContactInfoHolder = null;
        }

        #region CloseRequest/Methods

        private void CloseWindow()
        {
            // Copying the event to a local before the null check keeps a handler removed between
            // the check and the call from causing a null invocation.
            var handler = CloseRequest;
            handler?.Invoke(this, new EventArgs());
        }
        #endregion

        #region BasicInfoVM/Commands

        /// <summary>
        /// OK is disabled while no subject is set. OK is enabled only while the
        /// subject passes its own validation.
        /// </summary>
        private bool OKCommandCanExecute() => Subject != null && Subject.IsValid();
        private bool CancelCommandCanExecute() => true;

        private void OKCommandExecute()
        {
            var waitKey = WaitCursor.Instance.StartTracking();
            OkClicked = true;
            WaitCursor.Instance.Finished(waitKey);
            CloseWindow();
        }

        private void CancelCommandExecute()
        {
            // Cancel is always enabled and explicitly resets OkClicked, so a true value left from
            // an earlier OK does not survive a cancel.
            OkClicked = false;
            CloseWindow();
        }

        #endregion

        #region CloseWindow/Properties
        public bool OkClicked { get; set; }

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }
        #endregion
    }
}
