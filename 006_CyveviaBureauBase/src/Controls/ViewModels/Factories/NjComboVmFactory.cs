using System;
using System.Collections;
using Cyvevia.Bureau.Base.Controls.ViewModels.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Factories
{
    /// <summary>
    /// Maps each ComboBoxType to the view model that loads its list; an unlisted type throws
    /// ArgumentException.
    /// </summary>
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

                case ComboBoxType.ActivityStatuses:
                    return new NjActivityStatusesComboVM();

                case ComboBoxType.AddressTypes:
                    // Null means no address types are excluded from this list.
                    return new NjAddressTypesComboVM(null);

                case ComboBoxType.Administrators:
                    return new NjAdministratorsComboVM();

                case ComboBoxType.AuditorTypes:
                    return new NjAuditorTypesComboVM();

                case ComboBoxType.CategoryTypes:
                    return new NjCategoryTypesComboVM();

                case ComboBoxType.CheckPointEvents:
                    return new NjCheckPointEventsComboVM();

                case ComboBoxType.Clients:
                    return new NjClientsComboVM();

                case ComboBoxType.CommunicationTypes:
                    return new NjCommunicationTypesComboVM();

                case ComboBoxType.CustomFieldTypes:
                    return new NjCustomFieldTypesComboVM();

                case ComboBoxType.FiscalYearTypes:
                    return new NjFiscalYearTypesComboVM();

                case ComboBoxType.MaterialTypes:
                    return new NjMaterialTypesComboVM();

                case ComboBoxType.Offices:
                    return new NjOfficesComboVM();

                case ComboBoxType.OperationPeriodTypes:
                    return new NjOperationPeriodTypesComboVM();

                case ComboBoxType.OperationTypes:
                    return new NjOperationTypesComboVM();

                // Uses the same view model as OperationTypes, so both produce the same list.
                case ComboBoxType.OperationPeriodOperationTypes:
                    return new NjOperationTypesComboVM();

                case ComboBoxType.PersonTypes:
                    return new NjPersonTypesComboVM();

                case ComboBoxType.PersonTypesForAdminChange:
                    return new NjPersonTypesForChangePersonTypeComboVM();

                // The boolean passed here is the only difference between the two
                // ElectronicInkTypes cases.
                case ComboBoxType.ElectronicInkTypesSeedsOn:
                    return new NjElectronicInkTypesComboVM(true);

                case ComboBoxType.ElectronicInkTypesSeedsOff:
                    return new NjElectronicInkTypesComboVM(false);

                case ComboBoxType.RespiteTypes:
                    return new NjRespiteTypesComboVM();

                case ComboBoxType.NotSet:
                    return new NjNotSetComboVM();

                default:
                    throw new ArgumentException("Not supported combo box type.");
            }
        }

        /// <summary>
        /// Builds the active-administrator list so that the given admin appears even if inactive;
        /// an id of 0 leaves Items unset.
        /// </summary>
        public INjComboVM GetActiveAdminsComboVM(int adminId)
        {
            return new NjActiveAdministratorsComboVM(adminId);
        }

        /// <summary>
        /// Uses the supplied items as they are, without reading the database.
        /// </summary>
        public INjComboVM GetActiveAdminsComboVM(int adminId, IEnumerable items)
        {
            return new NjActiveAdministratorsComboVM(adminId, items);
        }

        /// <summary>
        /// Address types whose ids are in the given collection are left out of the list.
        /// </summary>
        public INjComboVM GetAddressTypesComboVM(System.Collections.Generic.IEnumerable<int> addressTypesToExclude)
        {
            return new NjAddressTypesComboVM(addressTypesToExclude);
        }
    }
}
