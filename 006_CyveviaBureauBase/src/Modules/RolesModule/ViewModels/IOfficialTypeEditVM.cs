using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
    /// <summary>
    /// One editable official row with commands to clear or suggest its end date.
    /// </summary>
    public interface IOfficialTypeEditVM : IOfficialTypeEditBaseVM
    {
        IBoundProperty<Person> ParentOfficialB { get; set; }
        IBoundProperty<bool> IsUsedByPersonTypeB { get; set; }
        IBoundCollection<string> MiscItemsB { get; set; }
        ICommand UnsetEndDateCmd { get; set; }
        ICommand SuggestEndDateCmd { get; set; }
    }
}
