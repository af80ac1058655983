/*
 * On construction, reads seven status-list colours from stored settings through IAppServices and
 * writes the parsed values into ColorTheme's static fields. A setting that is missing or empty is
 * created from ColorTheme's current value. The properties are thin wrappers over those static
 * fields, so every ColorTheme reader sees the loaded values, and a further instance reloads and
 * overwrites them. All reads and writes share one database context, which is saved only when a
 * setting was added.
 */
using System.Windows.Media;

using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    public class ColorThemeService : IColorThemeService
    {
        private ISetupConfigurator _config;
        private IAppServices _appServices;

        public ColorThemeService(ISetupConfigurator config)
        {
            _config = config;
            // IAppServices must be resolved before LoadSettings runs, because LoadOrCreateSetting
            // calls it.
            _appServices = _config.Resolve<IAppServices>();
            this.LoadSettings();
        }

        /// <summary>
        /// The private setter means only LoadSettings changes the shared static value through this
        /// service.
        /// </summary>
        public Color StatusListCriticalBackgroundColor
        {
            get
            {
                return ColorTheme.StatusListCriticalBackgroundColor;
            }

            private set
            {
                ColorTheme.StatusListCriticalBackgroundColor = value;
            }
        }

        public Color StatusListCriticalForegroundColor
        {
            get
            {
                return ColorTheme.StatusListCriticalForegroundColor;
            }

            private set
            {
                ColorTheme.StatusListCriticalForegroundColor = value;
            }
        }

        public Color StatusListWarningBackgroundColor
        {
            get
            {
                return ColorTheme.StatusListWarningBackgroundColor;
            }

            private set
            {
                ColorTheme.StatusListWarningBackgroundColor = value;
            }
        }

        public Color StatusListWarningForegroundColor
        {
            get
            {
                return ColorTheme.StatusListWarningForegroundColor;
            }

            private set
            {
                ColorTheme.StatusListWarningForegroundColor = value;
            }
        }

        public Color StatusListClosedBackgroundColor
        {
            get
            {
                return ColorTheme.StatusListClosedBackgroundColor;
            }

            private set
            {
                ColorTheme.StatusListClosedBackgroundColor = value;
            }
        }

        public Color StatusListClosedForegroundColor
        {
            get
            {
                return ColorTheme.StatusListClosedForegroundColor;
            }

            private set
            {
                ColorTheme.StatusListClosedForegroundColor = value;
            }
        }

        public Color StatusListDefaultForegroundColor
        {
            get
            {
                return ColorTheme.StatusListDefaultForegroundColor;
            }

            private set
            {
                ColorTheme.StatusListDefaultForegroundColor = value;
            }
        }

        /// <summary>
        /// One context is passed to every get and set, so all newly created settings are stored
        /// with a single save.
        /// </summary>
        private void LoadSettings()
        {
            var bureauDbContext = _config.Resolve<IBureauDbContext>();

            // The default text comes from Color.ToString, which gives hex ARGB form. For example,
            // FromRgb(255, 50, 0) becomes "#FFFF3200", which ConvertFromString parses back to the
            // same colour.
            StatusListCriticalBackgroundColor = this.LoadOrCreateSetting(SettingKeys.StatusListCriticalBackgroundColor, ColorTheme.StatusListCriticalBackgroundColor.ToString(), bureauDbContext);
            StatusListCriticalForegroundColor = this.LoadOrCreateSetting(SettingKeys.StatusListCriticalForegroundColor, ColorTheme.StatusListCriticalForegroundColor.ToString(), bureauDbContext);
            StatusListWarningBackgroundColor = this.LoadOrCreateSetting(SettingKeys.StatusListWarningBackgroundColor, ColorTheme.StatusListWarningBackgroundColor.ToString(), bureauDbContext);
            StatusListWarningForegroundColor = this.LoadOrCreateSetting(SettingKeys.StatusListWarningForegroundColor, ColorTheme.StatusListWarningForegroundColor.ToString(), bureauDbContext);
            StatusListClosedBackgroundColor = this.LoadOrCreateSetting(SettingKeys.StatusListClosedBackgroundColor, ColorTheme.StatusListClosedBackgroundColor.ToString(), bureauDbContext);
            StatusListClosedForegroundColor = this.LoadOrCreateSetting(SettingKeys.StatusListClosedForegroundColor, ColorTheme.StatusListClosedForegroundColor.ToString(), bureauDbContext);
            StatusListDefaultForegroundColor = this.LoadOrCreateSetting(SettingKeys.StatusListDefaultForegroundColor, ColorTheme.StatusListDefaultForegroundColor.ToString(), bureauDbContext);

            // Saving is skipped when every setting already existed and nothing was added.
            if (bureauDbContext.HasChanges())
            {
                bureauDbContext.SaveChanges();
            }
        }

        private Color LoadOrCreateSetting(string currSetting, string defaultSettingData, IBureauDbContext dbContext)
        {
            var settingData = _appServices.GetSetting(null, currSetting, dbContext);
            // An empty stored value is treated as absent, replaced by the default and written
            // back.
            if (string.IsNullOrEmpty(settingData))
            {
                settingData = defaultSettingData;
                _appServices.SetSetting(null, currSetting, settingData, dbContext);
            }

            // Text that ColorConverter cannot parse throws here, and the exception propagates out
            // of the constructor.
            return (Color)ColorConverter.ConvertFromString(settingData);
        }
    }
}
