/*
 * Base for signature case file dialogs that keeps two expander open/closed states and stores them
 * per logged-in user as list view settings. Each state lives in a bound property created in the
 * constructor. GetExpanderState reads the saved text for one of two ListViewTypeEnum targets and
 * parses it as a bool, and SaveExpanderState writes the matching property's current value under
 * the same key. GetExpanderState only returns the value, so the caller must assign it to the
 * property. Neither method throws: errors are logged and reading falls back to false.
 */
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl;
using System;
using System.Reflection;
using System.Windows;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl
{
    public class SignatureCaseFileDialogBase : ISignatureCaseFileDialogBase
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public SignatureCaseFileDialogBase(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.appServices = appServices;
            this.configurator = configurator;

            // Initialize Expander State Properties
            IsExpanderExpandedB = configurator.Create<bool>();
            IsCopyRecipientsExpanderExpandedB = configurator.Create<bool>();

        }

        #region Fields / Props

        #region Fields

        internal const string PENNEO_ADVANCED_EXPANDER_STATE = "SmartSignAdvancedExpanderState";

        internal readonly ISetupConfigurator configurator;
        internal readonly IAppServices appServices;

        #endregion

        public Cyvevia.Bureau.Base.Services.SetupConfiguration.IBoundProperty<bool> IsExpanderExpandedB { get; set; }
        public Cyvevia.Bureau.Base.Services.SetupConfiguration.IBoundProperty<bool> IsCopyRecipientsExpanderExpandedB { get; set; }

        #endregion

        #region Methods

        internal bool GetExpanderState(ListViewTypeEnum target)
        {
            try
            {
                // Any other target throws here and is caught below, so the method returns false
                // for it.
                if (target != ListViewTypeEnum.SmartSignAdvancedExpanderState &&
                    target != ListViewTypeEnum.SmartSignCopyRecipientsExpanderState)
                {
                    throw new ArgumentOutOfRangeException("Unexpected expander state target.");
                }

                // Get our saved state
                var settingXml = appServices.GetListViewSetting(appServices.LoggedInUserId, target.ToString(), target);
                if (!String.IsNullOrEmpty(settingXml))
                {
                    var result = false;
                    // TryParse ignores case, so "True" or "true" read as true; any other text,
                    // such as "1", falls through to false.
                    if (bool.TryParse(settingXml, out result))
                    {
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ExceptionHelper.GetExceptionInformation(ex));
            }

            // Either no setting found, or we have trouble getting our setting. Return the default false.
            return false;
        }

        internal void SaveExpanderState(ListViewTypeEnum target)
        {
            try
            {
                IBoundProperty<bool> toSave;
                // The target picks which bound property is saved; an unknown target throws, is
                // caught below, and nothing is written.
                switch (target)
                {
                    case ListViewTypeEnum.SmartSignAdvancedExpanderState:
                        toSave = IsExpanderExpandedB;
                        break;
                    case ListViewTypeEnum.SmartSignCopyRecipientsExpanderState:
                        toSave = IsCopyRecipientsExpanderExpandedB;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("Unexpected expander state target.");
                }

                // Save our state
                appServices.SetListViewSetting(appServices.LoggedInUserId, target.ToString(), toSave.Value.ToString(), target);
            }
            catch (Exception ex)
            {
                Log.Error(ExceptionHelper.GetExceptionInformation(ex));
            }
        }

        #endregion
    }
}
