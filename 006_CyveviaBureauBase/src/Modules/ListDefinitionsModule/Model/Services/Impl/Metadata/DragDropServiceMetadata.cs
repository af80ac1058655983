/*
 * Names held as nameof const strings: four lower-case names first, then names from GetItem to
 * GetEffect. Each value equals its identifier text, so PreviewMouseLeftButtonDown holds that exact
 * string, fixed at compile time and usable in switch cases and attributes. The class has no state
 * or logic.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Services.Impl.Metadata
{
    public static class DragDropServiceMetadata
    {
        /// <summary>
        /// Value is "isDragging"; the constant holds a name, not any drag state.
        /// </summary>
        public const string isDragging = nameof(isDragging);
        public const string previousTarget = nameof(previousTarget);
        public const string startPoint = nameof(startPoint);
        public const string targetLastChanged = nameof(targetLastChanged);

        public const string GetItem = nameof(GetItem);
        public const string PreviewMouseLeftButtonDown = nameof(PreviewMouseLeftButtonDown);
        public const string MouseMove = nameof(MouseMove);
        public const string Drop = nameof(Drop);
        public const string PreventLossOfFocusOnDrop = nameof(PreventLossOfFocusOnDrop);
        public const string FindVisualParent = nameof(FindVisualParent);
        public const string DragOver = nameof(DragOver);
        public const string AutoExpandTarget = nameof(AutoExpandTarget);
        public const string GetEffect = nameof(GetEffect);
    }
}
