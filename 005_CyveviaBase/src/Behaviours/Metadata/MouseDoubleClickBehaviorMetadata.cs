/*
 * Holds five string constants, each spelled exactly as its identifier. Const values are compiled
 * into callers, so changing one means rebuilding every dependent assembly.
 */
namespace Cyvevia.Base.Behaviours.Metadata
{
    public static class MouseDoubleClickBehaviorMetadata
    {
        #region Constants and Fields

        public const string OnHandleDoubleClickCommandChanged = "OnHandleDoubleClickCommandChanged";

        public const string DoubleClickCommandProperty = "DoubleClickCommandProperty";

        public const string GetDoubleClickCommand = "GetDoubleClickCommand";

        public const string SetDoubleClickCommand = "SetDoubleClickCommand";

        public const string OnMouseDoubleClick = "OnMouseDoubleClick";

        #endregion Constants and Fields
    }
}
