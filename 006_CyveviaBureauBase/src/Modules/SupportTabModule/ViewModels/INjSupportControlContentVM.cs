/*
 * Exposes seven commands, bound values for app version entries, a customer number and two
 * visibilities, plus Update, a read-only phone flag and settable app services.
 */
using System.Diagnostics.Contracts;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels
{
    /// <summary> Contract between NjSupportControlContentVM and the view. </summary>
    public interface INjSupportControlContentVM
    {
        #region Commands
        ICommand OpenCustomerInfoCommand { get; set; }
        ICommand OpenLicenseInfoCommand { get; set; }
        ICommand SendEmailCommand { get; set; }
        ICommand OpenUrlCommand { get; set; }
        ICommand ShowLogFile { get; set; }
        ICommand ToggleButtonSupportCommand { get; set; }
        ICommand ChangeBureauVersionCommand { get; set; }
        #endregion
        #region Bindings
        /// <summary>
        /// A bound collection, not a single bound property, so the view can show one row per
        /// INjAppInfo entry.
        /// </summary>
        IBoundCollection<INjAppInfo> AppVersionInfoListB { get; set; }
        IBoundProperty<string> CustomerNumberB { get; set; }
        /// <summary>
        /// Typed as Visibility, not bool, so the view can bind it straight to an element's
        /// Visibility.
        /// </summary>
        IBoundProperty<Visibility> ChangeBureauVersionVisibleB { get; set; }

        /// <summary>
        /// Toggles technical support free text box visibility between collapsed or visible
        /// </summary>
        IBoundProperty<Visibility> IsTechnicalSupportVisibleB { get; set; }
        #endregion
        void Update();
        bool ShowPhoneNumber { get; }
        IAppServices AppServices { get; set; }
    }
}
