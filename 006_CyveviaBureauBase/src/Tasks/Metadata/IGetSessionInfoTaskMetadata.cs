namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    /// <summary>
    /// Holds a single string constant, Decorate, whose value equals its name.
    /// </summary>
    public static class IGetSessionInfoTaskMetadata
    {
        public const string Decorate = "Decorate";
    }
}
