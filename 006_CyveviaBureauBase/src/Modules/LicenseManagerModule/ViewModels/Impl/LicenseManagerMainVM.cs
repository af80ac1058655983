/*
 * View model for a license dialog window. The setup configurator supplies its OK command, a title
 * property and a child license dialog view model resolved from the container. An Init overload
 * must run after construction to push the texts, and optionally the button visibilities, into the
 * child and to subscribe to its close request. Closing is reported the same way whether it comes
 * from the OK command or from the child: this view model raises its own CloseRequest event for
 * whatever hosts the dialog.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using System;
using System.Windows;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels.Impl
{
    public class LicenseManagerMainVM : ILicenseManagerMainVM, IOkCommand, ICanRequestClose
    {
        #region Fields

        #endregion
        #region .ctor

        public LicenseManagerMainVM(ISetupConfigurator configurator)
        {
            Configurator = configurator;
            // CanOkExecute returns true unconditionally, so the OK command is always enabled.
            OkCommand = configurator.CreateCommand(OkExecute, CanOkExecute);
            // Both Init overloads dereference LicenseDialogVMB.Value, so the child must be present
            // before Init runs.
            LicenseDialogVMB = configurator.CreateFromContainer<ILicenseDialogVM>();
            TitleB = configurator.Create<string>();
        }

        public IBoundProperty<string> TitleB { get; set; }

        public IBoundProperty<ILicenseDialogVM> LicenseDialogVMB { get; set; }

        #endregion
        #region ISetupConfiguration Interface Members
        public void Init(string informationText, string numberOfDaysLeftText)
        {
            LicenseDialogVMB.Value.InformationTextB.Value = informationText;
            LicenseDialogVMB.Value.NumberOfDaysLeftTextB.Value = numberOfDaysLeftText;
            // Each Init call adds one more handler, so the child's close request raises
            // CloseRequest once per Init call made.
            LicenseDialogVMB.Value.CloseRequest += Value_CloseRequest;
        }

        public void Init(string informationText, string numberOfDaysLeftText, Visibility startLicenseHandler, Visibility updateLicenseCertificateVisibility)
        {
            LicenseDialogVMB.Value.StartLicenseHandlerVisibilityB.Value = startLicenseHandler;
            LicenseDialogVMB.Value.UpdateLicenseCertificateVisibilityB.Value = updateLicenseCertificateVisibility;
            // The visibilities are set here, then the shorter overload fills in the texts and
            // wires the close handler.
            Init(informationText, numberOfDaysLeftText);
        }

        #endregion
        #region Events
        private void Value_CloseRequest(object sender, EventArgs e)
        {
            CloseDialog();
        }

        #endregion
        #region IOkCommand Interface Members

        public ICommand OkCommand { get; set; }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        #endregion

        #region methods

        private bool CanOkExecute()
        {
            return true;
        }

        public void OkExecute()
        {
            CloseDialog();
        }


        #endregion

        public ISetupConfigurator Configurator
        {
            get;
            set;
        }

        public void CloseDialog()
        {
            // If nothing is subscribed, closing has no effect.
            if (CloseRequest != null)
                CloseRequest(this, new EventArgs());
        }
    }
}
