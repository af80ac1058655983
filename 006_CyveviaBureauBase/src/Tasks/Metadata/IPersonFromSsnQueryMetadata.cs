namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    /// <summary>
    /// Holds string constants naming Do and IsValidSsnForQuery, each value equal to its name.
    /// </summary>
    public static class IPersonFromSsnQueryMetadata
    {
        public const string Do = "Do";
        public const string IsValidSsnForQuery = "IsValidSsnForQuery";
    }
}
