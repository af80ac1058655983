/*
 * Provides name strings for nine official lists and for shared method names, and wraps each list
 * name in a WPF PropertyPath. The nine Path getters pair one-to-one with the nine list constants
 * and read them directly, so a changed value reaches both. Unlike
 * DK_EditMiscellaneousGroupMetadata, every list name here begins with Officials. This class also
 * has two lists with no DK counterpart, Regnskapsforer and Forretningsforer, so the two classes
 * cannot be used interchangeably.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів NO_EditMiscellaneousGroupViewModel
    /// </summary>
    public static class NO_EditMiscellaneousGroupMetadata
    {
        /// <summary>
        /// Kontaktperson
        /// </summary>
        public const string OfficialsContactPersonListVMB = "OfficialsContactPersonListVMB";

        /// <summary>
        /// Fakturareference
        /// </summary>
        public const string OfficialsInvoiceReferenceListVMB = "OfficialsInvoiceReferenceListVMB";

        /// <summary>
        /// Økonomisjef
        /// </summary>
        public const string OfficialsOkonomisjefListVMB = "OfficialsOkonomisjefListVMB";

        /// <summary>
        /// Regnskapssjef
        /// </summary>
        public const string OfficialsRegnskapssjefListVMB = "OfficialsRegnskapssjefListVMB";

        /// <summary>
        /// Regnskapsfører
        /// </summary>
        public const string OfficialsRegnskapsforerListVMB = "OfficialsRegnskapsforerListVMB";

        /// <summary>
        /// Forretningsfører
        /// </summary>
        public const string OfficialsForretningsforerListVMB = "OfficialsForretningsforerListVMB";

        /// <summary>
        /// Andre
        /// </summary>
        public const string OfficialsAndreListVMB = "OfficialsAndreListVMB";

        /// <summary>
        /// Lawyer
        /// </summary>
        public const string OfficialsLawyerListVMB = "OfficialsLawyerListVMB";

        /// <summary>
        /// Bank
        /// </summary>
        public const string OfficialsBankerListVMB = "OfficialsBankerListVMB";


        /// <summary>
        /// Its value and text match the CreateNewItem constant in the other group and editor
        /// metadata classes shown, so it does not matter which class a caller reads it from.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";

        public const string SetVisibilityForGroup = "SetVisibilityForGroup";

        /// <summary>
        /// The start-date and end-date names form a pair. A lookup by name receives the value text
        /// rather than the identifier, so renaming the identifier alone changes nothing at run
        /// time.
        /// </summary>
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        /// <summary>
        /// It is declared after SetParentAndChildOfficialToLists here, while some sibling classes
        /// declare it earlier. Declaration order does not affect const values.
        /// </summary>
        public const string SetClientOfficialList = "SetClientOfficialList";

        /// <summary>
        /// Each read creates a new PropertyPath. A path built from a bare name resolves to the
        /// property with exactly that name on the binding source, and a mismatch shows up only as a
        /// WPF binding trace error.
        /// </summary>
        public static PropertyPath OfficialsContactPersonListVMBPath => new PropertyPath(OfficialsContactPersonListVMB);
        public static PropertyPath OfficialsInvoiceReferenceListVMBPath => new PropertyPath(OfficialsInvoiceReferenceListVMB);
        public static PropertyPath OfficialsOkonomisjefListVMBPath => new PropertyPath(OfficialsOkonomisjefListVMB);
        public static PropertyPath OfficialsRegnskapssjefListVMBPath => new PropertyPath(OfficialsRegnskapssjefListVMB);
        /// <summary>
        /// RegnskapssjefListVMB and RegnskapsforerListVMB differ in only a few letters. Each getter
        /// must keep reading its own constant, or two bindings would target the same list.
        /// </summary>
        public static PropertyPath OfficialsRegnskapsforerListVMBPath => new PropertyPath(OfficialsRegnskapsforerListVMB);
        public static PropertyPath OfficialsForretningsforerListVMBPath => new PropertyPath(OfficialsForretningsforerListVMB);
        public static PropertyPath OfficialsAndreListVMBPath => new PropertyPath(OfficialsAndreListVMB);
        public static PropertyPath OfficialsLawyerListVMBPath => new PropertyPath(OfficialsLawyerListVMB);
        public static PropertyPath OfficialsBankerListVMBPath => new PropertyPath(OfficialsBankerListVMB);
    }
}
