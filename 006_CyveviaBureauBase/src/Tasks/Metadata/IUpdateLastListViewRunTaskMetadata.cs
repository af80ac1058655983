namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    /// <summary>
    /// Holds a single string constant, Do, whose value equals its name.
    /// </summary>
    public static class IUpdateLastListViewRunTaskMetadata
    {
        public const string Do = "Do";
    }
}
