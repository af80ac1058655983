/*
 * Closable OK/Cancel view model contract for a respite delivery plan. Init takes a plain office
 * id, while the selected office is also exposed as bound SelectedOfficeIdB, alongside the current
 * TaxYear and an OkClicked flag.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels
{
    public interface IRespiteDeliveryPlanVM : IOkCancelCommands, ICanRequestClose
    {
        bool OkClicked { get; set; }

        void Init(int selectedOfficeId);

        IBoundProperty<int> SelectedOfficeIdB { get; set; }
        TaxYear CurrentTaxYear { get; set; }
    }
}
