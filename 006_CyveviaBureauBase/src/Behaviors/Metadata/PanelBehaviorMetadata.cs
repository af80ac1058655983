/*
 * Holds string names for a panel margin behavior's members. MarginProperty is a literal, so
 * renaming it leaves its value as it is, while the others use nameof and follow their identifiers.
 */
namespace Cyvevia.Bureau.Base.Behaviors.Metadata
{
    public static class PanelBehaviorMetadata
    {
        public const string MarginProperty = "MarginProperty";

        public const string GetMargin = nameof(GetMargin);

        public const string SetMargin = nameof(SetMargin);

        public const string MarginChangedCallback = nameof(MarginChangedCallback);
        public const string panel_Loaded = nameof(panel_Loaded);
    }
}
