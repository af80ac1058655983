/*
 * Holds six string constants whose values equal their identifiers, giving one spelling for each
 * name.
 */
namespace Cyvevia.Base.Behaviours.Metadata
{
    public static class ScrollViewerCorrectorMetadata
    {
        #region Constants and Fields

        public const string GetFixScrolling = "GetFixScrolling";

        public const string SetFixScrolling = "SetFixScrolling";

        public const string FixScrollingProperty = "FixScrollingProperty";

        public const string OnFixScrollingPropertyChanged = "OnFixScrollingPropertyChanged";

        /// <summary>
        /// The value keeps the identifier's leading underscore, so it matches that name exactly.
        /// </summary>
        public const string _reentrantList = "_reentrantList";

        public const string HandlePreviewMouseWheel = "HandlePreviewMouseWheel";

        #endregion Constants and Fields
    }
}
