using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
    /// <summary>
    /// One editable miscellaneous official row: a checked flag and a free title.
    /// </summary>
    public interface IOfficialTypeEditMiscVM : IOfficialTypeEditBaseVM
    {
        IBoundProperty<Person> ParentOfficialB { get; set; }
        IBoundProperty<bool> IsUsedByPersonTypeB { get; set; }
        IBoundProperty<bool> IsItemCheckedB { get; set; }
        IBoundCollection<string> MiscItemsB { get; set; }
    }
}
