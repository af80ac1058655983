/*
 * Holds the names of members of a column context menu behavior as string constants. Each value
 * comes from nameof, so it always equals the constant's own identifier and changes with it on
 * rename.
 */
namespace Cyvevia.Bureau.Base.Behaviors.Metadata
{
    public static class DxCustomColumnContextMenuBehaviorMetadata
    {
        public const string GetMode = nameof(GetMode);

        public const string SetMode = nameof(SetMode);

        public const string ModeProperty = nameof(ModeProperty);

        public const string OnUseCustomColumnContextMenuChanged = nameof(OnUseCustomColumnContextMenuChanged);
        public const string ContextMenuCleanWithGrouping = nameof(ContextMenuCleanWithGrouping);
        public const string ContextMenuCleanWithSuperSearch = nameof(ContextMenuCleanWithSuperSearch);
        public const string ContextMenuClean = nameof(ContextMenuClean);
    }
}
