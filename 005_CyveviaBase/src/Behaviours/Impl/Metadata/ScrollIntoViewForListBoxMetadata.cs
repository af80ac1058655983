/*
 * Holds three string constants whose values equal their identifiers; because they are const, every
 * assembly that compiles against them keeps its own copy.
 */
namespace Cyvevia.Base.Behaviours.Impl.Metadata
{
    public static class ScrollIntoViewForListBoxMetadata
    {
        #region Constants and Fields

        public const string OnAttached = "OnAttached";

        public const string AssociatedObject_SelectionChanged = "AssociatedObject_SelectionChanged";

        public const string OnDetaching = "OnDetaching";

        #endregion Constants and Fields
    }
}
