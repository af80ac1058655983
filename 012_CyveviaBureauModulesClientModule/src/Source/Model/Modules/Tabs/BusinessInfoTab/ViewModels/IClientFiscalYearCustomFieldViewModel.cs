/*
 * Declares a view model that holds a client person, a bound list of fiscal years and the bound
 * selected year, with Init to prepare them.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels
{
    public interface IClientFiscalYearCustomFieldViewModel
    {
        void Init();

        Person Client { get; set; }
        IBoundProperty<FiscalYear> SelectedFiscalYearB { get; set; }
        IBoundCollection<FiscalYear> FiscalYearsB { get; set; }
    }
}
