/*
 * Contract of a debug dialog's view model: a save command, the chosen package version change with
 * its item source, three edition check flags, four feature switches and the certificate and
 * database package version texts, all exposed as bound or settable properties for the view. Init
 * takes no arguments.
 */
using System.Collections;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.ViewModel.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.ViewModel
{
    /// <summary>
    /// The debug dialog that changes the package edition and the feature settings.
    /// </summary>
    public interface IChangeBureauVersionVM
    {
        ICommand SaveCommand { get; set; }
        PackageVersionChangeEnum PackageVersionChange { get; set; }
        IEnumerable PackageVersionChangeItems { get; set; }
        IBoundProperty<bool> IsPremiumCheckedB { get; set; }
        IBoundProperty<bool> IsStandardCheckedB { get; set; }
        IBoundProperty<bool> IsLightCheckedB { get; set; }
        IBoundProperty<bool> UseTimeViewSetting { get; set; }
        IBoundProperty<bool> UseDocumentTotalSettingB { get; set; }
        IBoundProperty<bool> UseProfServiceSettingB { get; set; }
        IBoundProperty<bool> UseMultiOfficeSettingB { get; set; }
        IBoundProperty<string> CurrentCertificatePackageVersionB { get; set; }
        IBoundProperty<string> CurrentDatabasePackageVersionB { get; set; }
        void Init();
    }
}
