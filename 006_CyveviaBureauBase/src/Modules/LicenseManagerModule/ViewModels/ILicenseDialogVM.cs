/*
 * View-model contract for a license dialog: bound texts and a day count, three bound Visibility
 * values that choose which actions show, two commands, and a close-request event.
 */
using System;
using System.Windows;
using System.Windows.Input;

using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels
{
    public interface ILicenseDialogVM
    {
        IBoundProperty<string> InformationTextB { get; set; }
        IBoundProperty<int> NumberOfDaysLeftB { get; set; }
        IBoundProperty<string> NumberOfDaysLeftTextB { get; set; }
        IBoundProperty<Visibility> StartLicenseHandlerVisibilityB { get; set; }
        IBoundProperty<Visibility> ContactNjVisibilityB { get; set; }
        IBoundProperty<Visibility> UpdateLicenseCertificateVisibilityB { get; set; }
        ICommand StartLicenceManagerCommand { get; set; }
        ICommand OpenContactNjCommand { get; set; }
        /// <summary>
        /// A plain EventHandler event, so subscribers receive a sender and EventArgs and nothing
        /// more.
        /// </summary>
        event EventHandler CloseRequest;
    }
}
