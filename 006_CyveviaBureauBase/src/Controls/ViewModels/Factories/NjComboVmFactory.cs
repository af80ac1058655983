/*
 * Maps a ComboBoxType value to a combo box view model and creates a new instance on every call.
 * Most cases use a parameterless constructor. AddressType and the two ElectronicInkTypes cases
 * pass a fixed argument, and a value with no case throws. Separate methods cover view models that
 * need input at run time: the active administrators list for a given administrator id, optionally
 * with a supplied item list, and address types with some ids excluded.
 */
using System;
using System.Collections;
using Cyvevia.Bureau.Base.Controls.ViewModels.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Factories
{
    public class NjComboVmFactory : INjComboVMFactory
    {
        public INjComboVM GetComboBoxVM(ComboBoxType type)
        {
            switch (type)
            {
                case ComboBoxType.AccessLevelTypes:
                    return new NjAccessLevelTypesComboVM();

                case ComboBoxType.ActivityPriorities:
                    return new NjActivityPrioritiesComboVM();

                case ComboBoxType.ActivityStatus:
                    return new NjActivityStatusesComboVM();

                case ComboBoxType.AddressType:
                    // Null means no address types are excluded; GetAddressTypesComboVM passes the
                    // caller's exclusion list instead.
                    return new NjAddressTypesComboVM(null);

                case ComboBoxType.Administrators:
                    return new NjAdministratorsComboVM();

                case ComboBoxType.AuditorType:
                    return new NjAuditorTypesComboVM();

                case ComboBoxType.CategoryType:
                    return new NjCategoryTypesComboVM();

                case ComboBoxType.CheckPointEvent:
                    return new NjCheckPointEventsComboVM();

                case ComboBoxType.Clients:
                    return new NjClientsComboVM();

                case ComboBoxType.CommunicationTypes:
                    return new NjCommunicationTypesComboVM();

                case ComboBoxType.CustomFieldTypes:
                    return new NjCustomFieldTypesComboVM();

                case ComboBoxType.FiscalYearType:
                    return new NjFiscalYearTypesComboVM();

                case ComboBoxType.MaterialType:
                    return new NjMaterialTypesComboVM();

                case ComboBoxType.Office:
                    return new NjOfficesComboVM();

                case ComboBoxType.OperationPeriodType:
                    return new NjOperationPeriodTypesComboVM();

                // The operation types of an operation period are the same list.
                case ComboBoxType.OperationType:
                    return new NjOperationTypesComboVM();

                case ComboBoxType.PersonType:
                    return new NjPersonTypesComboVM();

                case ComboBoxType.PersonTypeForChangePersonType:
                    return new NjPersonTypesForChangePersonTypeComboVM();

                // The boolean passed here (for physical persons or not) is the only difference
                // between the two ElectronicInkTypes cases.
                case ComboBoxType.ElectronicInkTypesForPhysical:
                    return new NjElectronicInkTypesComboVM(true);

                case ComboBoxType.ElectronicInkTypesForJuridical:
                    return new NjElectronicInkTypesComboVM(false);

                case ComboBoxType.RespiteType:
                    return new NjRespiteTypesComboVM();

                case ComboBoxType.NotSet:
                    return new NjNotSetComboVM();

                // Any ComboBoxType value without its own case ends here with an ArgumentException
                // rather than returning null.
                default:
                    throw new ArgumentException("Not supported combo box type.");
            }
        }

        /// <summary>
        /// When the id is nonzero, the administrator list for it is loaded as soon as the view
        /// model is constructed.
        /// </summary>
        public INjComboVM GetActiveAdminsComboVM(int adminId)
        {
            return new NjActiveAdministratorsComboVM(adminId);
        }

        /// <summary>
        /// Uses the given items as the list without querying for them; the id is still stored on
        /// the view model.
        /// </summary>
        public INjComboVM GetActiveAdminsComboVM(int adminId, IEnumerable items)
        {
            return new NjActiveAdministratorsComboVM(adminId, items);
        }

        public INjComboVM GetAddressTypesComboVM(System.Collections.Generic.IEnumerable<int> addressTypesToExclude)
        {
            return new NjAddressTypesComboVM(addressTypesToExclude);
        }
    }
}
