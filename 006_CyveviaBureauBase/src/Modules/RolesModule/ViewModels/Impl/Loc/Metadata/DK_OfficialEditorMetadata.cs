/*
 * Names six client-official group members and several method names as string constants, and wraps
 * each group name in a WPF PropertyPath. The six Path getters map one-to-one onto the six group
 * constants, while the method-name constants have no Path. The values equal those in
 * NO_OfficialEditorMetadata, so code comparing names gets equal strings from either class.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів DK_OfficialEditorViewModel
    /// </summary>
    public static class DK_OfficialEditorMetadata
    {

        /// <summary>
        /// назва методу ініціалізації груп
        /// </summary>
        public const string InitClientOfficialGroups = "InitClientOfficialGroups";


        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        public const string CreateNewItem = "CreateNewItem";

        /// <summary>
        /// Each group constant's value equals its identifier, and a PropertyPath built from such a
        /// bare name addresses the property of that name directly on the binding source, with no
        /// indexer or nested step.
        /// </summary>
        public const string ClientOfficialManagementGroupB = "ClientOfficialManagementGroupB";
        public const string ClientOfficialOwnershipGroupB = "ClientOfficialOwnershipGroupB";
        public const string ClientOfficialBoardGroupB = "ClientOfficialBoardGroupB";
        public const string ClientOfficialAuditorsGroupB = "ClientOfficialAuditorsGroupB";
        public const string ClientOfficialMiscGroupB = "ClientOfficialMiscGroupB";
        public const string ClientOfficialFamilyGroupB = "ClientOfficialFamilyGroupB";

        /// <summary>
        /// посилання на метод встановлення однієї посади для кожного типу
        /// </summary>
        public const string SetClientOfficialObjectForEachOfficialType = "SetClientOfficialObjectForEachOfficialType";

        /// <summary>
        /// A new PropertyPath is allocated on every access. If the source has no property of this
        /// name, WPF reports a binding trace error instead of throwing.
        /// </summary>
        public static PropertyPath ClientOfficialManagementGroupBPath => new PropertyPath(ClientOfficialManagementGroupB);
        public static PropertyPath ClientOfficialOwnershipGroupBPath => new PropertyPath(ClientOfficialOwnershipGroupB);
        public static PropertyPath ClientOfficialBoardGroupBPath => new PropertyPath(ClientOfficialBoardGroupB);
        public static PropertyPath ClientOfficialAuditorsGroupBPath => new PropertyPath(ClientOfficialAuditorsGroupB);
        public static PropertyPath ClientOfficialMiscGroupBPath => new PropertyPath(ClientOfficialMiscGroupB);
        public static PropertyPath ClientOfficialFamilyGroupBPath => new PropertyPath(ClientOfficialFamilyGroupB);
    }
}
