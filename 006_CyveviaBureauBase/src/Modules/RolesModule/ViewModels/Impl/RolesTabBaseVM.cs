using System.Linq;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    /// <summary>
    /// Header of a roles tab: the caption, the period filters (all periods, then the subject's
    /// fiscal years, newest first) and the chosen filter, and whether the roles are being edited.
    /// </summary>
    public class RolesTabBaseVM : ViewModelBase, IRolesTabBaseVM
    {
        private bool isInEditMode;

        public RolesTabBaseVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            IsInitializedB = configurator.Create<bool>();
            PeriodFiltersB = configurator.CreateCollection<PeriodFilterItem>();
            CurrentPeriodFilterB = configurator.Create<PeriodFilterItem>();
            CaptionB = configurator.Create<string>();
        }

        public IBoundProperty<bool> IsInitializedB { get; set; }
        public IBoundCollection<PeriodFilterItem> PeriodFiltersB { get; set; }
        public IBoundProperty<PeriodFilterItem> CurrentPeriodFilterB { get; set; }
        public IBoundProperty<string> CaptionB { get; set; }

        public bool IsInEditMode
        {
            get { return isInEditMode; }
            private set
            {
                isInEditMode = value;
                RaisePropertyChanged(() => IsInEditMode);
            }
        }

        /// <summary>
        /// Fills the period filters for the subject and picks the fiscal year that holds today, or
        /// all periods when none does.
        /// </summary>
        public void Init(Person subject, IClientDataFacade facade)
        {
            IsInitializedB.Value = false;
            PeriodFiltersB.Value.Clear();

            var all = new PeriodFilterItem(ResourcesBureauBase.All, DateTimeHelper.GetMinDateTime(), DateTimeHelper.GetMaxDateTime());
            PeriodFiltersB.Value.Add(all);

            var client = subject != null ? facade.GetClientByIdWithFiscalYear(subject.Id) : null;
            if (client != null && client.FiscalYears != null)
            {
                foreach (var fiscalYear in client.FiscalYears.OrderByDescending(x => x.StartDate))
                {
                    PeriodFiltersB.Value.Add(new PeriodFilterItem(
                        string.Format("{0:d} - {1:d}", fiscalYear.StartDate, fiscalYear.EndDate),
                        fiscalYear.StartDate,
                        fiscalYear.EndDate));
                }
            }

            var today = System.DateTime.Today;
            CurrentPeriodFilterB.Value = PeriodFiltersB.Value.Skip(1).FirstOrDefault(x => x.StartDate <= today && today <= x.EndDate) ?? all;
            IsInitializedB.Value = true;
        }

        public void OpenOrCloseEditMode(bool open)
        {
            IsInEditMode = open;
        }
    }
}
