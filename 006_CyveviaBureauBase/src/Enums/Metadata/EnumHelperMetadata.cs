/*
 * Name constants for the enum helper's two description lookups, each value equal to its
 * identifier.
 */
namespace Cyvevia.Bureau.Base.Enums.Metadata
{
    #region EnumHelperMetadata
    public static class EnumHelperMetadata
    {
        public const string GetDescription = "GetDescription";
        public const string GetDescriptionFromResource = "GetDescriptionFromResource";
    }
    #endregion //EnumHelperMetadata
}
