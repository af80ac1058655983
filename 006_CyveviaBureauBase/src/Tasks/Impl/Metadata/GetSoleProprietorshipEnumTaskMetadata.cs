namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds a single string constant, Do, whose value equals its name.
    /// </summary>
    public static class GetSoleProprietorshipEnumTaskMetadata
    {
        public const string Do = "Do";
    }
}
