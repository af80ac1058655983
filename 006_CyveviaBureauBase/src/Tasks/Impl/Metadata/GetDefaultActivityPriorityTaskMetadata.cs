namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming Do and GetDefaultActivityPriority, each value equal to its
    /// name.
    /// </summary>
    public static class GetDefaultActivityPriorityTaskMetadata
    {
        public const string Do = "Do";
        public const string GetDefaultActivityPriority = "GetDefaultActivityPriority";
    }
}
