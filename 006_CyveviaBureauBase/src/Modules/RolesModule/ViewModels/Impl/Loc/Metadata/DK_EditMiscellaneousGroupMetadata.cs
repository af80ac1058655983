/*
 * Supplies fixed name strings for seven official lists and for a set of shared method names, and
 * wraps each list name in a WPF PropertyPath. Each Path getter reads the matching const instead of
 * repeating the text, so editing a value changes both the plain string and the binding path. The
 * method-name constants have no Path counterpart and are used only as plain strings. Because they
 * are const, their values are copied into every compiled caller, which must be rebuilt to see a
 * changed value.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів DK_EditMiscellaneousGroupViewModel
    /// </summary>
    public static class DK_EditMiscellaneousGroupMetadata
    {
        /// <summary>
        /// Kontaktperson
        /// </summary>
        public const string KontaktpersonListVMB = "KontaktpersonListVMB";
        /// <summary>
        /// Økonomichef
        /// </summary>
        public const string OekonomichefListVMB = "OekonomichefListVMB";
        /// <summary>
        /// Regnskabschef
        /// </summary>
        public const string RegnskabschefListVMB = "RegnskabschefListVMB";
        /// <summary>
        /// Andre
        /// </summary>
        public const string AndreListVMB = "AndreListVMB";
        /// <summary>
        /// Lawyer
        /// </summary>
        public const string LawyerListVMB = "LawyerListVMB";
        /// <summary>
        /// Banker
        /// </summary>
        public const string BankerListVMB = "BankerListVMB";
        /// <summary>
        /// Fakturareference
        /// </summary>
        public const string InvoiceReferenceListVMB = "InvoiceReferenceListVMB";


        /// <summary>
        /// Same text as the CreateNewItem constant in the other group and editor metadata classes
        /// shown, so a string comparison succeeds whichever class supplied the name.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";

        public const string SetVisibilityForGroup = "SetVisibilityForGroup";

        /// <summary>
        /// A lookup by name receives the value text, not the identifier, so renaming the identifier
        /// alone changes nothing at run time; the text must stay exactly as it is.
        /// </summary>
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        public const string SetClientOfficialList = "SetClientOfficialList";

        /// <summary>
        /// Each read builds a fresh PropertyPath, so two reads never return the same object, and
        /// callers that compare or reuse a path must keep their own instance.
        /// </summary>
        public static PropertyPath KontaktpersonListVMBPath => new PropertyPath(KontaktpersonListVMB);
        public static PropertyPath OekonomichefListVMBPath => new PropertyPath(OekonomichefListVMB);
        public static PropertyPath RegnskabschefListVMBPath => new PropertyPath(RegnskabschefListVMB);
        public static PropertyPath AndreListVMBPath => new PropertyPath(AndreListVMB);
        public static PropertyPath LawyerListVMBPath => new PropertyPath(LawyerListVMB);
        public static PropertyPath BankerListVMBPath => new PropertyPath(BankerListVMB);
        public static PropertyPath InvoiceReferenceListVMBPath => new PropertyPath(InvoiceReferenceListVMB);
    }
}
