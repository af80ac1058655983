/*
 * Holds three string constants, each spelled exactly as its identifier, so text that must match
 * these names comes from one place.
 */
namespace Cyvevia.Base.Behaviours.Impl.Metadata
{
    public static class DialogCloserMetadata
    {
        #region Constants and Fields

        public const string DialogResultProperty = "DialogResultProperty";

        public const string DialogResultChanged = "DialogResultChanged";

        public const string SetDialogResult = "SetDialogResult";

        #endregion Constants and Fields
    }
}
