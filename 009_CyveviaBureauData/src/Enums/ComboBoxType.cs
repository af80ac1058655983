/*
 * Identifies which list a combo box is filled with. NotSet is 0 and the default, and the other
 * members count up from AddressType 1 in declared order.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ComboBoxType : int
    {
        NotSet = 0,
        AddressType,
        Administrators,
        CategoryType,
        PersonType,
        PersonTypeForChangePersonType,
        FiscalYearType,
        AuditorType,
        RespiteType,
        OperationPeriodType,
        OperationAssignmentType,
        OperationType,
        MaterialType,
        Office,
        OfficeWithAll,
        CommunicationTypes,
        CommunicationTypes_Include_SmsType,
        ActivityStatus,
        ActivityPriorities,
        Clients,
        CustomFieldTypes,
        AccessLevelTypes,
        CheckPointEvent,
        PartnerTypes,
        MemberTypes,
        ERPSystems,
        ElectronicInkTypesForPhysical,
        /// <summary>
        /// ElectronicInkTypesForJuridical is 27, and the member appended after it takes 28. Adding
        /// a member before the end would renumber every later one.
        /// </summary>
        ElectronicInkTypesForJuridical,

        /// <summary>
        /// Appended: the operation types offered for an operation period; it has the same list
        /// as OperationType.
        /// </summary>
        OperationPeriodOperationType
    }
}
