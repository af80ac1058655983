/*
 * Holds two string constants, comparer and Compare, each equal to its identifier.
 */
namespace Cyvevia.Base.Comparers.Metadata
{
    public static class NullableGenericComparerMetadata
    {
        #region Constants and Fields

        public const string comparer = "comparer";

        public const string Compare = "Compare";

        #endregion Constants and Fields
    }
}
