using System;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The time-reporting settings page: whether the bureau reports time in TimeView. The choice is the
    /// setting IsTimeViewBeingUsed; the TimeView licence check that also gates it stays in the version manager.
    /// </summary>
    public class TimeReportingVM : NotificationObject, ITimeReportingVM
    {
        private readonly ISettingDbFacade settingDbFacade;
        private bool isTimeViewBeingUsed;

        public TimeReportingVM(ISettingDbFacade settingDbFacade)
        {
            this.settingDbFacade = settingDbFacade;
            bool stored;
            this.isTimeViewBeingUsed = bool.TryParse(settingDbFacade.Get(null, SettingKeys.IsTimeViewBeingUsed), out stored) && stored;
            this.IsTimeViewBeingUsedChangedCmd = new DelegateCommand(this.IsTimeViewBeingUsedChanged);
        }

        public ICommand IsTimeViewBeingUsedChangedCmd { get; set; }

        public bool IsTimeViewBeingUsed
        {
            get { return this.isTimeViewBeingUsed; }
            set
            {
                if (this.isTimeViewBeingUsed == value)
                    return;
                this.isTimeViewBeingUsed = value;
                this.RaisePropertyChanged(nameof(IsTimeViewBeingUsed));
            }
        }

        /// <summary>
        /// Stores the current choice (bound to the check box) as the bureau-wide setting.
        /// </summary>
        private void IsTimeViewBeingUsedChanged()
        {
            this.settingDbFacade.Set(null, SettingKeys.IsTimeViewBeingUsed, this.isTimeViewBeingUsed.ToString());
        }
    }
}
