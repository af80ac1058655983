/*
 * View-model contract for a person multi-selection dialog with OK/Cancel commands and close
 * requests. Init takes the already selected administrator ids, a header text and a search type.
 * The selection is read back through SelectedAdministrators, and bound properties hold the chosen
 * person and the logged-in admin's office id.
 */
using System.Collections.Generic;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.ViewModels
{
    public interface IPersonMultiSelectVM : ShowDialogDefault.IOkCancelCommands, ICanRequestClose
    {
        List<int> SelectedAdministrators { get; }
        IBoundProperty<Person> SelectedPersonB { get; set; }
        IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }
        void Init(List<int> selectedAdministrators, string headerText, SearchTypes searchType);
    }
}
