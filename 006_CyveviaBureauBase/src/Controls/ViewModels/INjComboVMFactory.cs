/*
 * Defines a factory for combo box view models: one by combo type, one by active admin id with or
 * without a supplied item list, and one for address types minus the ids to exclude.
 */
using System.Collections;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Controls.ViewModels
{
    public interface INjComboVMFactory
    {
        INjComboVM GetComboBoxVM(ComboBoxType type);

        INjComboVM GetActiveAdminsComboVM(int adminId);

        INjComboVM GetActiveAdminsComboVM(int adminId, IEnumerable items);

        INjComboVM GetAddressTypesComboVM(IEnumerable<int> addressTypesToExclude);
    }
}
