/*
 * Const strings through nameof: a property name, its Get and Set names, and two handler names.
 * Each value equals its identifier, so GetIsBroughtIntoViewWhenSelected holds exactly that text.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Behaviors.Metadata
{
    public static class TreeViewItemBehaviorMetadata
    {
        public const string IsBroughtIntoViewWhenSelectedProperty = nameof(IsBroughtIntoViewWhenSelectedProperty);

        public const string GetIsBroughtIntoViewWhenSelected = nameof(GetIsBroughtIntoViewWhenSelected);
        public const string SetIsBroughtIntoViewWhenSelected = nameof(SetIsBroughtIntoViewWhenSelected);
        public const string OnIsBroughtIntoViewWhenSelectedChanged = nameof(OnIsBroughtIntoViewWhenSelectedChanged);
        public const string OnTreeViewItemSelected = nameof(OnTreeViewItemSelected);
    }
}
