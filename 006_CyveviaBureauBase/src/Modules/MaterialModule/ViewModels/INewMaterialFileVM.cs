/*
 * Contract for a closable new-material-file view model. It holds bound logged-in admin and office
 * ids, the client, and a bound read-only HasItems flag. It takes start values from an operation,
 * end month and fiscal year, and reports whether the user closed check points in the dialog.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels
{
    public interface INewMaterialFileVM : ICanRequestClose
    {
        IBoundProperty<int?> LoggedInAdminIdB { get; set; }
        IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }
        Person Client { get; set; }

        IBoundGetter<bool> HasItemsB { get; set; }

        void SetStartValues(Operation operation, int? endMonth, FiscalYear fiscalYear);

        bool HasUserClosedAnyCheckPointsInDialog { get; }
    }
}
