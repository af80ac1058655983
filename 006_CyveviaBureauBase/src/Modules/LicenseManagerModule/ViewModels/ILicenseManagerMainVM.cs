/*
 * View-model contract for the main license dialog: a bound title, two Init overloads, CloseDialog,
 * a settable configurator, and the inherited OK command and close request.
 */
using System.Windows;

using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels
{
	public interface ILicenseManagerMainVM : IOkCommand, ICanRequestClose
	{
		IBoundProperty<string> TitleB { get; set; }
		/// <summary>
		/// The fuller overload also takes Visibility values for the start action and the
		/// certificate-update action, while the shorter Init takes only the two texts.
		/// </summary>
		void Init(string informationText, string numberOfDaysLeftText, Visibility startLicenseHandler, Visibility updateLicenseCertificateVisibility);
		void Init(string informationText, string numberOfDaysLeftText);
		void CloseDialog();
		ISetupConfigurator Configurator { get; set; }
	}
}
